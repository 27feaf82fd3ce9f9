// Stand-in for the Android support library v4 (Android.Support.V4.App and .Widget): fragments
// with their lifecycle following the activity's, fragment transactions that replace the fragment
// in its container, and the navigation drawer with its action-bar toggle.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
	public class Fragment : Java.Lang.Object
	{
		internal enum Lifecycle { None, Created, ActivityCreated, Started, Resumed }

		internal Lifecycle State;
		internal int ContainerId;
		internal string FragmentTag;

		public FragmentActivity Activity { get; internal set; }
		public bool RetainInstance { get; set; }
		public View View { get; private set; }
		public Bundle Arguments { get; set; }
		public bool IsAdded { get { return Activity != null; } }
		public string Tag { get { return FragmentTag; } }
		public Android.Content.Res.Resources Resources { get { return Activity.Resources; } }
		public FragmentManager FragmentManager { get { return Activity == null ? null : Activity.SupportFragmentManager; } }

		public virtual void OnAttach(Android.App.Activity activity) { }
		public virtual void OnCreate(Bundle savedInstanceState) { }
		public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }
		public virtual void OnActivityCreated(Bundle savedInstanceState) { }
		public virtual void OnStart() { }
		public virtual void OnResume() { }
		public virtual void OnPause() { }
		public virtual void OnStop() { }
		public virtual void OnDestroyView() { }
		public virtual void OnDestroy() { }
		public virtual void OnDetach() { }

		/// <summary>Brings the fragment up to the activity's state, as the fragment manager does.</summary>
		internal void MoveTo(Lifecycle target)
		{
			if (State == Lifecycle.None && target > Lifecycle.None)
			{
				OnAttach(Activity);
				// Saved state is always passed as null here, so a fragment never gets its earlier
				// bundle back, unlike the support library after the activity is recreated.
				OnCreate(null);
				State = Lifecycle.Created;
			}
			if (State == Lifecycle.Created && target > Lifecycle.Created)
			{
				var container = ContainerId == 0 ? null : Activity.FindViewById(ContainerId) as ViewGroup;
				View = OnCreateView(Activity.LayoutInflater, container, null);
				if (View != null && container != null) container.AddView(View);
				OnActivityCreated(null);
				State = Lifecycle.ActivityCreated;
			}
			if (State == Lifecycle.ActivityCreated && target > Lifecycle.ActivityCreated)
			{
				OnStart();
				State = Lifecycle.Started;
			}
			if (State == Lifecycle.Started && target > Lifecycle.Started)
			{
				OnResume();
				State = Lifecycle.Resumed;
			}
			if (State == Lifecycle.Resumed && target < Lifecycle.Resumed)
			{
				OnPause();
				State = Lifecycle.Started;
			}
			if (State == Lifecycle.Started && target < Lifecycle.Started)
			{
				OnStop();
				State = Lifecycle.ActivityCreated;
			}
			if (State == Lifecycle.ActivityCreated && target < Lifecycle.ActivityCreated)
			{
				OnDestroyView();
				if (View != null && View.Parent is ViewGroup) ((ViewGroup)View.Parent).RemoveView(View);
				View = null;
				State = Lifecycle.Created;
			}
			if (State == Lifecycle.Created && target < Lifecycle.Created)
			{
				OnDestroy();
				OnDetach();
				State = Lifecycle.None;
			}
		}
	}

	public class DialogFragment : Fragment
	{
		public Dialog Dialog { get; private set; }

		/// <summary>
		/// Show adds the fragment with no container and no dialog is ever built, so Dialog stays
		/// null, whereas the support library creates and shows a Dialog from OnCreateDialog.
		/// </summary>
		public void Show(FragmentManager manager, string tag)
		{
			manager.BeginTransaction().Add(0, this, tag).Commit();
		}

		public void Dismiss()
		{
			if (FragmentManager != null) FragmentManager.BeginTransaction().Remove(this).Commit();
		}
	}

	public class FragmentManager : Java.Lang.Object
	{
		readonly FragmentActivity activity;
		internal readonly List<Fragment> Fragments = new List<Fragment>();

		internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

		public FragmentTransaction BeginTransaction() { return new FragmentTransaction(this); }

		public Fragment FindFragmentById(int id) { return Fragments.LastOrDefault(f => f.ContainerId == id); }

		public Fragment FindFragmentByTag(string tag) { return Fragments.LastOrDefault(f => f.FragmentTag == tag); }

		internal Fragment.Lifecycle Target
		{
			get
			{
				switch (activity.State)
				{
					case Android.App.Activity.Lifecycle.Created: return Fragment.Lifecycle.ActivityCreated;
					case Android.App.Activity.Lifecycle.Started:
					case Android.App.Activity.Lifecycle.Paused: return Fragment.Lifecycle.Started;
					case Android.App.Activity.Lifecycle.Resumed: return Fragment.Lifecycle.Resumed;
					case Android.App.Activity.Lifecycle.Stopped: return Fragment.Lifecycle.ActivityCreated;
				}
				return Fragment.Lifecycle.None;
			}
		}

		internal void Add(Fragment f, int containerId, string tag)
		{
			f.Activity = activity;
			f.ContainerId = containerId;
			f.FragmentTag = tag;
			Fragments.Add(f);
			f.MoveTo(Target);
		}

		internal void Remove(Fragment f)
		{
			if (!Fragments.Remove(f)) return;
			f.MoveTo(Fragment.Lifecycle.None);
			f.Activity = null;
		}

		internal void DispatchState()
		{
			var target = Target;
			foreach (var f in Fragments.ToList()) f.MoveTo(target);
		}
	}

	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<Action> ops = new List<Action>();

		internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

		public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
		{
			ops.Add(() => manager.Add(fragment, containerViewId, tag));
			return this;
		}

		public FragmentTransaction Add(int containerViewId, Fragment fragment) { return Add(containerViewId, fragment, null); }

		public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
		{
			ops.Add(() =>
			{
				foreach (var f in manager.Fragments.Where(x => x.ContainerId == containerViewId).ToList()) manager.Remove(f);
				manager.Add(fragment, containerViewId, tag);
			});
			return this;
		}

		public FragmentTransaction Replace(int containerViewId, Fragment fragment) { return Replace(containerViewId, fragment, null); }

		public FragmentTransaction Remove(Fragment fragment)
		{
			ops.Add(() => manager.Remove(fragment));
			return this;
		}

		/// <summary>
		/// The name and the transaction are ignored, so Back never undoes it, unlike the support
		/// library, which records it on the back stack.
		/// </summary>
		public FragmentTransaction AddToBackStack(string name) { return this; }

		/// <summary>Runs on the UI thread after the current message, as on Android.</summary>
		public int Commit()
		{
			Host.Post(() => { foreach (var op in ops) op(); });
			return 0;
		}
	}

	public class FragmentActivity : Android.App.Activity
	{
		FragmentManager fragments;

		public FragmentManager SupportFragmentManager { get { return fragments ?? (fragments = new FragmentManager(this)); } }

		internal override void StateChanged() { if (fragments != null) fragments.DispatchState(); }
	}

	/// <summary>Ties the drawer to the action bar's home button.</summary>
	public class ActionBarDrawerToggle : Java.Lang.Object, Android.Support.V4.Widget.DrawerLayout.IDrawerListener
	{
		readonly Android.App.Activity activity;
		readonly Android.Support.V4.Widget.DrawerLayout drawer;

		public ActionBarDrawerToggle(Android.App.Activity activity, Android.Support.V4.Widget.DrawerLayout drawerLayout, int drawerImageRes, int openDrawerContentDescRes, int closeDrawerContentDescRes)
		{
			this.activity = activity;
			drawer = drawerLayout;
		}

		/// <summary>
		/// Both do nothing: no drawer indicator is drawn or kept in step, and the image and
		/// description resources are ignored.
		/// </summary>
		public void SyncState() { }
		public void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
		/// <summary>
		/// These invalidate the options menu themselves, which the support library's toggle leaves
		/// to subclasses.
		/// </summary>
		public virtual void OnDrawerOpened(View drawerView) { activity.InvalidateOptionsMenu(); }
		public virtual void OnDrawerClosed(View drawerView) { activity.InvalidateOptionsMenu(); }
		public virtual void OnDrawerSlide(View drawerView, float slideOffset) { }
		public virtual void OnDrawerStateChanged(int newState) { }
	}
}

namespace Android.Support.V4.Widget
{
	/// <summary>The first child is the content; the others are drawers, shown only while open.</summary>
	public class DrawerLayout : ViewGroup
	{
		readonly HashSet<View> open = new HashSet<View>();
		IDrawerListener listener;

		public DrawerLayout(Android.Content.Context context) : base(context) { }

		public interface IDrawerListener : IJavaObject
		{
			void OnDrawerClosed(View drawerView);
			void OnDrawerOpened(View drawerView);
			void OnDrawerSlide(View drawerView, float slideOffset);
			void OnDrawerStateChanged(int newState);
		}

		public void SetDrawerListener(IDrawerListener listener) { this.listener = listener; }
		public void SetDrawerShadow(int resId, int gravity) { }
		public bool IsDrawerOpen(View drawer) { return open.Contains(drawer); }

		/// <summary>
		/// The drawer opens or closes at once: OnDrawerSlide and OnDrawerStateChanged are never
		/// called, unlike the support library, which animates and reports both.
		/// </summary>
		public void OpenDrawer(View drawer)
		{
			if (open.Add(drawer) && listener != null) listener.OnDrawerOpened(drawer);
		}

		public void CloseDrawer(View drawer)
		{
			if (open.Remove(drawer) && listener != null) listener.OnDrawerClosed(drawer);
		}

		internal bool IsShown(View child) { return IndexOfChild(child) == 0 || open.Contains(child); }
	}
}
