/*
 * Hosts the app's navigation drawer. Its thirteen section titles each select which fragment fills
 * the content frame. ListItemClicked is the single switch that, for a drawer position, records
 * currentPosition and sets _typeMenu. It then builds the fragment, captures its callbacks and
 * calls InvalidateOptionsMenu. OnCreateOptionsMenu builds the action bar items from _typeMenu, and
 * OnOptionsItemSelected routes their item ids back to those callbacks, to MenuSync, or to a
 * reselect of the current position. Most of this state is static, so it is shared by all instances
 * and outlives a recreated activity; OnResume reselects currentPosition every time the activity
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.OS;
using Xamarin.ActionbarSherlockBinding.App;
using Com.Lorlemex.Rplusm.App;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	[Android.App.ActivityAttribute(MainLauncher = false)]
	public class MainController: SherlockFragmentActivity
	{
		/// <summary>
		/// Taken from AppDelegate in OnCreate and passed to the drawer adapter and to every
		/// fragment built in ListItemClicked.
		/// </summary>
		AndroidViewController myViewController;
		
		ActionBarDrawerToggle m_DrawerToggle;
		string m_DrawerTitle;
		string m_Title;

		/// <summary>
		/// Menu mode of the page on screen. It is written in ListItemClicked and by the Done
		/// action, and read by both menu callbacks to decide which items exist and what their ids
		/// mean.
		/// </summary>
		static typeMenu _typeMenu;
		/// <summary>
		/// Drawer index of the page on screen. It is reselected on resume, after a sync and after a
		/// delete, which rebuilds that page's fragment.
		/// </summary>
		static int currentPosition;
		public static int previousPosition = 0;
		/// <summary>
		/// When true, positions 3 to 9 open their delete fragment instead of their list fragment.
		/// The list's Delete action sets it and the Done action clears it.
		/// </summary>
		static bool deleteMode = false;
		/// <summary>
		/// Nouveau and Delete are invoked without a null check. This relies on ListItemClicked
		/// assigning Nouveau in every case that sets TypeMenu_Liste, and Delete in every case that
		/// sets TypeMenu_Suppression.
		/// </summary>
		static Action Nouveau = null;
		static Action Delete = null;
		/// <summary>
		/// False only in deletion mode, where OnBackPressed then ignores the Back key.
		/// </summary>
		static bool allowBack = true;
		static Action ChangePassword = null;
		/// <summary>
		/// Called by OnCreateOptionsMenu in list and deletion modes to show or enable the Delete
		/// item.
		/// </summary>
		static DeleteCountDelegate GetDeleteCount = null;
		/// <summary>
		/// Only read here: if it is null, the keyboard is not hidden when the home button is
		/// pressed.
		/// </summary>
		public InputMethodManager imm;

		public MainController()
		{
			// Publishes this activity in a static field; the password page's Cancel action
			// navigates back through it.
			FlyoutNavigationMenu.navigation = this;
		}

		protected override void OnCreate(Android.OS.Bundle savedInstanceState)
		{			
			base.OnCreate(savedInstanceState);

			strings.GetURLHelp();			
		    myViewController = AppDelegate.myViewController;
			SetContentView(Resource.Layout.MainDrawer);
		
			m_Title = m_DrawerTitle = Title;
			m_Drawer = this.FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
			m_DrawerList = this.FindViewById<ListView>(Resource.Id.left_drawer);

			// Sections and TasksImage are built from the same strings.Get calls, so every row text
			// the adapter looks up is a key in TasksImage.
			m_DrawerList.Adapter = new ArrayAdapterImage<string> (this, Resource.Layout.DrawerItem, Sections, TasksImage, myViewController);
			// The clicked row's position is passed on unchanged, so list order must match the case
			// numbers in ListItemClicked.
			m_DrawerList.ItemClick += (sender, args) => ListItemClicked(args.Position);

			// Création manuelle de l'ombre entre la liste de la bulle et le fond
			m_Drawer.SetDrawerShadow(Resource.Drawable.drawer_shadow, (int)GravityFlags.Start);
			
			// cf http://developer.xamarin.com/recipes/android/resources/action_bar/toggle_a_navigation_drawer_using_the_action_bar_icon/
			m_DrawerToggle = new ActionBarDrawerToggle(this,                   //Host Activity
														m_Drawer,               //DraweLayout object
														Resource.Drawable.menu_icon,  //Image to show in place of app Icon
														Resource.String.DrawerOpen,   //A string for accessibility when the drawer is open
														Resource.String.DrawerClosed); //A string for accessibility when the dawer is closed
			// Registering the toggle as drawer listener keeps its icon state in step with the
			// drawer opening and closing.
			m_Drawer.SetDrawerListener(m_DrawerToggle);
			
			// On a fresh start the first page is chosen. On recreation the static currentPosition
			// keeps the last page, and OnResume shows it.
			if (savedInstanceState == null)
			{
				// On sélectionne le premier item de la bulle de navigation !
				currentPosition = 0;
			}

			Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(false);
			Sherlock.ActionBar.SetHomeButtonEnabled(false);
			Sherlock.ActionBar.SetDisplayShowHomeEnabled(true);
			// A colour drawable with alpha 1 out of 255 is almost fully transparent, which in
			// effect hides the home icon.
			Sherlock.ActionBar.SetIcon(new ColorDrawable(new Android.Graphics.Color (0,0,0,1)));
		    Sherlock.ActionBar.SetBackgroundDrawable(new ColorDrawable(SkinUtility.Brun_FCC));
			AppDelegate.AddTitleToActionBar(ActionBar, Title);

			m_DrawerList.DescendantFocusability = DescendantFocusability.AfterDescendants;
			this.Window.SetSoftInputMode (SoftInput.MaskAdjust);
			var colorDrawable = new ColorDrawable(SkinUtility.Beige_FCC);
			Window.SetBackgroundDrawable(colorDrawable);
		}
		/// <summary>
		/// Index in this array equals the case number in ListItemClicked, for example 8 is Harvests
		/// and 12 is Change_Password. Static initializers run once, so these titles keep the
		/// language in effect when the class was first used.
		/// </summary>
		static readonly string[] Sections = { strings.Get("FarmFields"), strings.Get("Inputs"), strings.Get("Storage"), strings.Get("Operations"), strings.Get("SoilObservation"), strings.Get("PestObservation"), strings.Get("WeatherObservation"), strings.Get("OtherObservation"), strings.Get("Harvests"), strings.Get("Sales"), strings.Get("Help"), strings.Get("SignOut"), strings.Get("Change_Password")};
		/// <summary>
		/// The value -1 tells ArrayAdapterImage to draw no icon, which is the case for SignOut and
		/// Change_Password. The collection initializer adds keys one by one, so two identical
		/// translated titles would throw during type initialization.
		/// </summary>
		static Dictionary<string, int> TasksImage = new Dictionary<string, int>{
		  { strings.Get("FarmFields"), Resource.Drawable.farmfieldicon},
		  { strings.Get("Inputs"), Resource.Drawable.inputsicon },
		  { strings.Get("Storage"), Resource.Drawable.storageicon },
		  { strings.Get("Operations"), Resource.Drawable.operationsicon },
		  { strings.Get("SoilObservation"), Resource.Drawable.soilobservationicon },
		  { strings.Get("PestObservation"), Resource.Drawable.pestobservationicon },
		  { strings.Get("WeatherObservation"), Resource.Drawable.weatherobservationicon },
		  { strings.Get("OtherObservation"), Resource.Drawable.otherobservationicon },
		  { strings.Get("Harvests"), Resource.Drawable.harvestsicon },
		  { strings.Get("Sales"), Resource.Drawable.salesicon },
		  { strings.Get("Help"), Resource.Drawable.helpicon },
		  { strings.Get("SignOut"), -1 },
		  { strings.Get("Change_Password"), -1 }
		};

		protected override void OnPostCreate(Bundle savedInstanceState)
		{
			base.OnPostCreate(savedInstanceState);

			// Sync the toggle state after onRestoreInstanceState has occurred.
			m_DrawerToggle.SyncState();
		}
		/// <summary>
		/// Shown for the duration of MenuSync and dismissed when the upload call returns.
		/// </summary>
		static ProgressDialog progressDialog;

		protected override void OnResume()
		{
			base.OnResume();
			// The current page's fragment is built again on every resume, not only on first
			// creation.
			SelectItem(currentPosition);
			MessageBox.Init(this, Resource.Style.CustomAlert, strings.Get("Ok"), strings.Get("Cancel"), strings.Get("Yes"), strings.Get("No"), null);
		}

		public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);
			m_DrawerToggle.OnConfigurationChanged(newConfig);
		}
		DrawerLayout m_Drawer;
		ListView m_DrawerList;

		public override bool OnOptionsItemSelected(Xamarin.ActionbarSherlockBinding.Views.IMenuItem item)
		{
			// After toggling the drawer this branch does not return. The id continues through the
			// switch below and then to the base call.
			if (item.ItemId == Android.Resource.Id.Home)
			{
				if (imm != null)
				{
					imm.HideSoftInputFromWindow(m_DrawerList.WindowToken, 0);
				}
				
				if (m_Drawer.IsDrawerOpen(m_DrawerList))
				{
					m_Drawer.CloseDrawer(m_DrawerList);
				}
				else
				{
					m_Drawer.OpenDrawer(m_DrawerList);
				}
			}

			// Item ids mean different things in each mode, and they match the ids given in
			// OnCreateOptionsMenu. In list mode 2 is save, 4 is add and 0 is delete. In deletion
			// mode 0 is Done and 2 is Delete.
			switch (_typeMenu)
			{
			case typeMenu.TypeMenu_Liste:
				switch (item.ItemId)
				{
				case 2:
					// MenuSync is not awaited: the handler returns while the upload runs, and the
					// task's result is dropped.
					MenuSync();
					return true;
				case 4:
					Nouveau();
					return true;
				case 0:
					// Reselecting the same position with deleteMode set swaps in the delete
					// fragment. For example, on Harvests (8) this opens HarvestsDeleteFragment,
					// whose menu shows Done and Delete.
					deleteMode = true;
					SelectItem(currentPosition);
					return true;
				default:
					break;
				}
				break;

			case typeMenu.TypeMenu_Suppression:
				switch (item.ItemId)
				{
				case 0:
					_typeMenu = typeMenu.TypeMenu_Grid;
					// With deleteMode cleared, the reselect below opens the list fragment again
					// and sets _typeMenu for it.
					deleteMode = false;
					SelectItem(currentPosition);
					return true;
				case 2:
					// The deletion is saved before the reselect. deleteMode stays true, so the
					// delete fragment is rebuilt with the updated count.
					Delete();
					Settings.Save_commun(null, null);
					SelectItem(currentPosition);
					return true;
				default:
					break;
				}
				break;

			case typeMenu.TypeMenu_Defaut:
				switch (item.ItemId)
				{
				case 0:
					MenuSync();
					return true;
				default:
					break;
				}
				break;

			case typeMenu.typeMenu_ChangePasswordVew:
				switch (item.ItemId)
				{
				case 0:
					// Returns to the page that was shown before the password page opened.
					FlyoutNavigationMenu.navigation.SelectItem(MainController.previousPosition);
					return true;
				case 1:
					if (ChangePassword != null)
					{
						ChangePassword();
					}
					return true;
				default:
					break;
				}
				break;
			}

			
			// Ids not handled for the current mode, including the home button, fall through to the
			// base handler.
			return base.OnOptionsItemSelected(item);

		}

		public void SelectItem(int position)
		{
			ListItemClicked(position);
		}

		/// <summary>
		/// Builds a new fragment on every call, even for the position already on screen. Each case
		/// must set _typeMenu before InvalidateOptionsMenu so the rebuilt menu matches the new
		/// page.
		/// </summary>
		private void ListItemClicked(int position)
		{
			Android.Support.V4.App.Fragment fragment = null;
			
			switch (position)
			{
			case 0:
				//SHOW FARM LIST
				currentPosition = 0;
				_typeMenu = typeMenu.TypeMenu_Defaut;
				fragment = new FermeEtChampsFragment(myViewController, this);
				AppDelegate.AddTitleToActionBar(ActionBar, AppDelegate.TITLE);
				InvalidateOptionsMenu();   
				// The farm page also checks for new data, passing whether the network is
				// reachable.
				Settings.CheckNewData<MessageBox> (NetworkAccess.IsReachable());
				break;

			case 1:
				currentPosition = 1;
				_typeMenu = typeMenu.TypeMenu_Defaut;
				fragment = new InputsViewControllerFragment(myViewController);
				AppDelegate.AddTitleToActionBar(ActionBar, AppDelegate.TITLE);
				InvalidateOptionsMenu();
				break;

			case 2:
				currentPosition = 2;
				_typeMenu = typeMenu.TypeMenu_Defaut;
				fragment = new StorageFragment(myViewController);
				AppDelegate.AddTitleToActionBar(ActionBar, AppDelegate.TITLE);
				InvalidateOptionsMenu();
				break;

			case 3:
				currentPosition = 3;
				if (!deleteMode)
				{
					_typeMenu = typeMenu.TypeMenu_Liste;
					fragment = new OperationsViewControllerFragment(myViewController);
					// Binds the add action to this fragment instance, so Add acts on the page just
					// created.
					Nouveau = ((OperationsViewControllerFragment)fragment).CreateNewOperation;
					GetDeleteCount = ((OperationsViewControllerFragment)fragment).GetDeleteCount;
				}
				else
				{
					_typeMenu = typeMenu.TypeMenu_Suppression;
					fragment = new OperationsDeleteFragment(myViewController);
					Delete = ((OperationsDeleteFragment)fragment).Delete;
					GetDeleteCount = ((OperationsDeleteFragment)fragment).GetDeleteCount;
				}
				// List and delete pages clear the custom title; the other pages show
				// AppDelegate.TITLE.
				AppDelegate.AddTitleToActionBar(ActionBar, "");
				InvalidateOptionsMenu();
				break;

			case 4:
				currentPosition = 4;
				if (!deleteMode)
				{
					_typeMenu = typeMenu.TypeMenu_Liste;
					fragment = new ObservationsSoilTestViewControllerFragment(myViewController);
					Nouveau = ((ObservationsSoilTestViewControllerFragment)fragment).CreateNewObservationSoiltest;
					GetDeleteCount = ((ObservationsSoilTestViewControllerFragment)fragment).GetDeleteCount;
				}
				else
				{
					_typeMenu = typeMenu.TypeMenu_Suppression;
					fragment = new ObservationsSoilTestDeleteFragment(myViewController);
					Delete = ((ObservationsSoilTestDeleteFragment)fragment).Delete;
					GetDeleteCount = ((ObservationsSoilTestDeleteFragment)fragment).GetDeleteCount;
				}
				AppDelegate.AddTitleToActionBar(ActionBar, "");
				InvalidateOptionsMenu();
				break;

			case 5:
				currentPosition = 5;
				if (!deleteMode)
				{
					_typeMenu = typeMenu.TypeMenu_Liste;
					fragment = new ObservationsPestViewControllerFragment(myViewController);
					Nouveau = ((ObservationsPestViewControllerFragment)fragment).CreateNewObservationPest;
					GetDeleteCount = ((ObservationsPestViewControllerFragment)fragment).GetDeleteCount;
				}
				else
				{
					_typeMenu = typeMenu.TypeMenu_Suppression;
					fragment = new ObservationsPestDeleteFragment(myViewController);
					Delete = ((ObservationsPestDeleteFragment)fragment).Delete;
					GetDeleteCount = ((ObservationsPestDeleteFragment)fragment).GetDeleteCount;
				}
				AppDelegate.AddTitleToActionBar(ActionBar, "");
				InvalidateOptionsMenu();
				break;

			case 6:
				currentPosition = 6;
				if (!deleteMode)
				{
					_typeMenu = typeMenu.TypeMenu_Liste;
					fragment = new ObservationsWeatherViewControllerFragment(myViewController);
					Nouveau = ((ObservationsWeatherViewControllerFragment)fragment).CreateNewObservationWeather;
					GetDeleteCount = ((ObservationsWeatherViewControllerFragment)fragment).GetDeleteCount;
				}
				else
				{
					_typeMenu = typeMenu.TypeMenu_Suppression;
					fragment = new ObservationsWeatherDeleteFragment(myViewController);
					Delete = ((ObservationsWeatherDeleteFragment)fragment).Delete;
					GetDeleteCount = ((ObservationsWeatherDeleteFragment)fragment).GetDeleteCount;
				}
				AppDelegate.AddTitleToActionBar(ActionBar, "");
				InvalidateOptionsMenu();
				break;

			case 7:
				currentPosition = 7;
				if (!deleteMode)
				{
					_typeMenu = typeMenu.TypeMenu_Liste;
					fragment = new ObservationsOtherViewControllerFragment(myViewController);
					Nouveau = ((ObservationsOtherViewControllerFragment)fragment).CreateNewObservationOther;
					GetDeleteCount = ((ObservationsOtherViewControllerFragment)fragment).GetDeleteCount;
				}
				else
				{
					_typeMenu = typeMenu.TypeMenu_Suppression;
					fragment = new ObservationsOtherDeleteFragment(myViewController);
					Delete = ((ObservationsOtherDeleteFragment)fragment).Delete;
					GetDeleteCount = ((ObservationsOtherDeleteFragment)fragment).GetDeleteCount;
				}
				AppDelegate.AddTitleToActionBar(ActionBar, "");
				InvalidateOptionsMenu();
				break;

			case 8:
				currentPosition = 8;
				if (!deleteMode)
				{
					_typeMenu = typeMenu.TypeMenu_Liste;
					fragment = new HarvestsViewControllerFragment(myViewController);
					Nouveau = ((HarvestsViewControllerFragment)fragment).CreateNewHarvest;
					GetDeleteCount = ((HarvestsViewControllerFragment)fragment).GetDeleteCount;
				}
				else
				{
					_typeMenu = typeMenu.TypeMenu_Suppression;
					fragment = new HarvestsDeleteFragment(myViewController);
					Delete = ((HarvestsDeleteFragment)fragment).Delete;
					GetDeleteCount = ((HarvestsDeleteFragment)fragment).GetDeleteCount;
				}
				AppDelegate.AddTitleToActionBar(ActionBar, "");
				InvalidateOptionsMenu();
				break;

			case 9:
				currentPosition = 9;
				if (!deleteMode)
				{
					_typeMenu = typeMenu.TypeMenu_Liste;
					fragment = new SalesFragment(myViewController);
					Nouveau = ((SalesFragment)fragment).CreateNewSale;
					GetDeleteCount = ((SalesFragment)fragment).GetDeleteCount;
				}
				else
				{
					_typeMenu = typeMenu.TypeMenu_Suppression;
					fragment = new SalesDeleteFragment(myViewController);
					Delete = ((SalesDeleteFragment)fragment).Delete;
					GetDeleteCount = ((SalesDeleteFragment)fragment).GetDeleteCount;
				}
				AppDelegate.AddTitleToActionBar(ActionBar, "");
				InvalidateOptionsMenu();
				break;

			case 10:
				currentPosition = 10;
				_typeMenu = typeMenu.TypeMenu_Aucun;
				fragment = new HelpFragment(myViewController);
				AppDelegate.AddTitleToActionBar(ActionBar, AppDelegate.TITLE);
				InvalidateOptionsMenu();
				break;
				
			case 11:
				//SHOW LOGOUT
				currentPosition = 11;
				// The logout page shows no menu actions, and the menu is rebuilt here.
				_typeMenu = typeMenu.TypeMenu_Aucun;
				fragment = new SortirFragment(myViewController);
				InvalidateOptionsMenu();
				break;
								
			case 12:					
				// The previous position is recorded so that Cancel on the password page can return
				// to it. Opening this page again while it is shown keeps the earlier page.
				if (currentPosition != 12)
					previousPosition = currentPosition;
				// Set after the comparison above, so reopening this page keeps the earlier
				// previousPosition.
				currentPosition = 12;
				_typeMenu = typeMenu.typeMenu_ChangePasswordVew;
				fragment = new ChangePasswordFragment(myViewController);
				AppDelegate.AddTitleToActionBar(ActionBar, "");
				// Captured so the Save item, id 1, calls this fragment's ChangePassword.
				ChangePassword = ((ChangePasswordFragment)fragment).ChangePassword;
				InvalidateOptionsMenu();
				break;


			default:
				break;
			}

			// Replacing the fragment in content_frame drops the previous page; the commit runs
			// asynchronously.
			SupportFragmentManager.BeginTransaction()
					.Replace(Resource.Id.content_frame, fragment)
					.Commit();
			// Highlights the chosen row, clears the Sherlock title and closes the drawer, whether
			// the call came from a click or from code.
			m_DrawerList.SetItemChecked(position, true);
			Sherlock.ActionBar.Title = "";
			m_Drawer.CloseDrawer(m_DrawerList);		
		}
		
		/// <summary>
		/// Runs after each InvalidateOptionsMenu. It sets allowBack and the up indicator for the
		/// mode and adds items as (group, id, order, title). SetShowAsAction(1) places each item in
		/// the action bar when there is room.
		/// </summary>
		public override bool OnCreateOptionsMenu(Xamarin.ActionbarSherlockBinding.Views.IMenu menu)
		{
			switch (_typeMenu)
			{
			case typeMenu.TypeMenu_Aucun:
				allowBack = true;
				Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(true);
				return base.OnCreateOptionsMenu(menu);

			case typeMenu.TypeMenu_Liste:
				allowBack = true;
				Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(true);
				var upload = menu.Add(0, 2, 2, strings.Get("SaveToCloud"));
				upload.SetIcon(global::Com.Lorlemex.Rplusm.App.Resource.Drawable.iconsave);
				upload.SetShowAsAction(1);
				
				var add = menu.Add(0, 4, 1, strings.Get("Add"));
				add.SetIcon(global::Com.Lorlemex.Rplusm.App.Resource.Drawable.iconadd);
				add.SetShowAsAction(1);

				var delete = menu.Add(0, 0, 3, strings.Get("Delete"));
				delete.SetIcon(global::Com.Lorlemex.Rplusm.App.Resource.Drawable.icondelete);
				delete.SetShowAsAction(1);
				// Delete is hidden when the page reports nothing deletable; for example, a count
				// of 0 hides it.
				delete.SetVisible(GetDeleteCount() > 0);
				return true;

			case typeMenu.TypeMenu_Suppression:
				// In deletion mode Back and the up indicator are disabled, so the user leaves
				// through Done.
				allowBack = false;
				Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(false);
				var quit = menu.Add(0, 0, 0, strings.Get("Done"));
				quit.SetShowAsAction(1);
				
				// This local shadows the static deleteMode field and does not change it.
				var deleteMode = menu.Add(0, 2, 0, strings.Get("Delete"));
				deleteMode.SetShowAsAction(1);
				// Disabled rather than hidden, so Delete stays visible but inactive while the
				// count is 0.
				deleteMode.SetEnabled(GetDeleteCount() > 0);
				
				return true;
				
			case typeMenu.TypeMenu_Defaut:
				allowBack = true;
				Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(true);
				var mi = menu.Add(0, 0, 0, strings.Get("SaveToCloud"));
				mi.SetIcon(global::Com.Lorlemex.Rplusm.App.Resource.Drawable.iconsave);
				mi.SetShowAsAction(1);
				return true;
				
			case typeMenu.typeMenu_ChangePasswordVew:
				allowBack = true;
				Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(true);
				var cancel = menu.Add(0, 0, 0, strings.Get("Cancel"));
				cancel.SetShowAsAction(1);
				var save = menu.Add(1, 1, 1, strings.Get("Save"));
				save.SetShowAsAction(1);
				return true;


			default:
				return base.OnCreateOptionsMenu(menu);
			}

		}
		
		public override bool OnPrepareOptionsMenu(Xamarin.ActionbarSherlockBinding.Views.IMenu menu)
		{
			return base.OnPrepareOptionsMenu(menu);
		}
		
		/// <summary>
		/// Back never finishes this activity: it closes an open drawer or opens a closed one, and
		/// does nothing in deletion mode.
		/// </summary>
		public override void OnBackPressed()
		{
			if (allowBack)
			{
				//Sans ce test, un appuie prolongé (deux appuies en fait) sur le bouton back provoque une exception
				if (m_Drawer.IsDrawerOpen(m_DrawerList))
				{
					m_Drawer.CloseDrawer(m_DrawerList);
					return;
				}
				m_Drawer.OpenDrawer(m_DrawerList);
			}
		}
		/// <summary>
		/// Shows a progress dialog, merges and uploads the current farm data, then reports the
		/// outcome. On success it also saves, marks the user signed in and reselects the current
		/// page so it shows the merged data.
		/// </summary>
		async Task<ErrorAndMessage> MenuSync()
		{
			progressDialog = ProgressDialog.Show(this, "", strings.Get("Processing"));
			var rt = await LorlemexCloudServices.MergeAndUpload(NetworkAccess.IsReachable(), Settings.GetFarmGuid(), Settings.credential, Settings.currentFarm, Settings.latestCropYear);
			progressDialog.Dismiss();
			// On error only the message is shown and the UI strings are reset; the page is not
			// reselected.
			if (rt.errorCode)
			{
				MessageBox.Show(rt.errorMessage);
			    strings_local.ResetUI(Settings.english);
			}
			else
			{
				MessageBox.Show(string.Format(strings.Get("Uploaded"), Settings.GetFarmName()));
				Settings.Save_commun(null, null);
				Settings.signedIn = true;
				strings_local.ResetUI(Settings.english);
				SelectItem(currentPosition);
			}
			return rt;
		}

		public override bool DispatchTouchEvent(MotionEvent ev)
		{
			// Events whose action equals one of these four second or third pointer values are
			// consumed here and reach no view.
			if (ev.Action == MotionEventActions.Pointer2Down || ev.Action == MotionEventActions.Pointer2Up || ev.Action == MotionEventActions.Pointer3Down || ev.Action == MotionEventActions.Pointer3Up)
			{
				return true; //Do nothing
			}
			return base.DispatchTouchEvent(ev);
		}
	}
}
