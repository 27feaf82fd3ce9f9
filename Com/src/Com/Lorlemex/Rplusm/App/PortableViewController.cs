/*
 * Root can be assigned before the activity exists. Nothing is drawn until OnCreate has run and
 * ReloadData builds a DialogAdapter for it. Later reloads build a new adapter only when Root is a
 * different object; otherwise they refresh the current one. Row taps go to the tapped element's
 * Selected. The navigation calls either open a root in a DialogActivity or finish this screen.
 */
using System;
using Android.OS;
using MonoDroid.Dialog;
using Xamarin.ActionbarSherlockBinding.App;
using FMProMobileLibrairie;
using FMProXml.fmx201701;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// Screen showing Root as a list under the action bar; the app's screens derive from it and
	/// the elements drive it through IPortableViewController.
	/// </summary>
	public class PortableViewController : SherlockListActivity, IPortableViewController<RootElementAndroid>
	{
		protected typeMenu _typeMenu;
		protected typeMenu preTypeMenu;
		protected RootElementDelegate<RootElementAndroid> rebuildtable;
		protected Action Nouveau;
		protected SaveDelegate Save;
		protected Action Cancel;
		protected RootElementDelegate<RootElementAndroid> Delete;
		protected Action DeletePhoto;
		protected Action OnFinish;
		DialogAdapter adapter;
		/// <summary>
		/// The root the current adapter was built for.
		/// </summary>
		RootElement shown;
		/// <summary>
		/// Set once OnCreate has run; until then ReloadData does nothing.
		/// </summary>
		bool created;

		public RootElement Root { get; set; }
		public Action Photo { get; set; }
		public byte[] ImageByte { get; set; }
		public Operation o { get; set; }
		public Action OnViewDidDisappear { get; set; }
		public Action buildtable { get; set; }

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			ListView.ItemClick += (sender, e) =>
			{
				// Taps that arrive before any adapter exists, or that land on a position with no
				// element, are ignored.
				Element element = adapter == null ? null : adapter.ElementAt(e.Position);
				if (element != null)
					element.Selected();
			};
			// Set before the reload, so a Root given earlier through Init or SetRoot is drawn now.
			created = true;
			ReloadData();
		}

		public void Init(RootElementAndroid root, bool pushing)
		{
			Init(root, pushing, _typeMenu);
		}

		public void Init(RootElementAndroid root, bool pushing, typeMenu tm)
		{
			// Only stores the values; the list is redrawn by a later ReloadData, such as the one
			// OnCreate runs.
			Root = root;
			_typeMenu = tm;
		}

		public void SetRoot(RootElementAndroid root)
		{
			Root = root;
			ReloadData();
		}

		public void Reloading(RootElementAndroid root)
		{
			// The argument is not used; the current Root is redrawn.
			ReloadData();
		}

		public void ReloadData()
		{
			if (Root == null || !created)
				return;
			// Roots are compared by reference: the same root just refreshes its rows, and a
			// different one gets a new adapter.
			if (shown != Root)
			{
				shown = Root;
				ListView.Adapter = adapter = new DialogAdapter(this, Root);
			}
			else
				adapter.NotifyDataSetChanged();
		}

		public virtual void ViewDidAppear(bool animated)
		{
			if (buildtable != null)
				buildtable();
		}

		public virtual void Activated(RootElement source, RootElement target, StringElement label = null)
		{
			target.Selected();
		}

		public virtual void LaunchActivity(RootElement re, string title, bool ismain, typeMenu tm = typeMenu.menuArborescence, Action nouveau = null, RootElementDelegate<RootElementAndroid> buildTable = null, SaveDelegate save = null, Action cancel = null, RootElementDelegate<RootElementAndroid> deleteTable = null, Action photo = null, Operation op = null, Action delete = null, Action onFinish = null, Action onExiting = null)
		{
			// Only re is used; the title, menu type and callbacks have no effect in this class.
			DialogActivity.Show(this, re);
		}

		public virtual void DeactivateController(bool deactivated)
		{
			Finish();
		}

		public virtual void StopActivity()
		{
			if (OnViewDidDisappear != null)
				OnViewDidDisappear();
			Finish();
		}

		public virtual Android.Locations.Location GetLocation()
		{
			return null;
		}

		/// <summary>
		/// These hooks do nothing here; a subclass overrides the ones it supports.
		/// </summary>
		public virtual void StartCamera(Action clicked) { }
		public virtual void StartGISplan() { }
		public virtual void StartGISsoil(ObservationSoilTest obs) { }
		public virtual void StartGISpest(ObservationPest obs) { }
		public virtual void StartGISother(ObservationOther obs) { }
		public virtual void StartGISweather(ObservationWeather obs) { }
		public virtual void StartGISstorage(Storage s) { }
		public virtual void DeleteSoilSamples() { }
		public virtual void DeletePestSample() { }
		public virtual void SendEmailPdf(ObservationPest obs) { }
	}
}
