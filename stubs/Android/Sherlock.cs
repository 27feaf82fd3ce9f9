// Stand-in for ActionBarSherlock's Xamarin binding (Xamarin.ActionbarSherlockBinding): Sherlock
// activities with their own menu callbacks, over the platform action bar.
using System;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Xamarin.ActionbarSherlockBinding
{
	public class ActionBarSherlock : Java.Lang.Object
	{
		internal ActionBarSherlock(Android.App.Activity activity) { ActionBar = new App.ActionBar(activity.ActionBar); }

		public App.ActionBar ActionBar { get; private set; }
	}
}

namespace Xamarin.ActionbarSherlockBinding.Views
{
	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		IMenuItem SetIcon(int iconRes);
		IMenuItem SetEnabled(bool enabled);
		IMenuItem SetVisible(bool visible);
		void SetShowAsAction(int actionEnum);
	}

	public interface IMenu : IJavaObject
	{
		IMenuItem Add(int groupId, int itemId, int order, string title);
	}
}

namespace Xamarin.ActionbarSherlockBinding.App
{
	using Menu = Android.Views.Menu;
	using MenuItem = Android.Views.MenuItem;

	/// <summary>Sherlock's action bar; it drives the activity's platform action bar.</summary>
	public class ActionBar : Java.Lang.Object
	{
		readonly Android.App.ActionBar bar;

		internal ActionBar(Android.App.ActionBar bar) { this.bar = bar; }

		public string Title
		{
			get { return bar.Title; }
			set { bar.Title = value; }
		}

		public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { bar.SetDisplayHomeAsUpEnabled(showHomeAsUp); }
		public void SetDisplayShowHomeEnabled(bool showHome) { bar.SetDisplayShowHomeEnabled(showHome); }
		public void SetHomeButtonEnabled(bool enabled) { bar.SetHomeButtonEnabled(enabled); }
		public void SetBackgroundDrawable(Drawable d) { bar.SetBackgroundDrawable(d); }
		public void SetIcon(Drawable icon) { bar.SetIcon(icon); }
	}

	public class SherlockActivity : Android.App.Activity
	{
		ActionBarSherlock sherlock;

		/// <summary>
		/// The helper is built on first use and always wraps the platform action bar;
		/// ActionBarSherlock itself draws its own bar on devices that have none.
		/// </summary>
		public ActionBarSherlock Sherlock { get { return sherlock ?? (sherlock = new ActionBarSherlock(this)); } }

		public virtual bool OnCreateOptionsMenu(Views.IMenu menu) { return true; }
		public virtual bool OnPrepareOptionsMenu(Views.IMenu menu) { return true; }
		public virtual bool OnOptionsItemSelected(Views.IMenuItem item) { return false; }

		internal override bool DispatchCreateOptionsMenu(Menu m) { return OnCreateOptionsMenu(m); }
		internal override bool DispatchPrepareOptionsMenu(Menu m) { return OnPrepareOptionsMenu(m); }
		internal override bool DispatchOptionsItemSelected(MenuItem item) { return OnOptionsItemSelected(item); }
	}

	public class SherlockListActivity : Android.App.ListActivity
	{
		ActionBarSherlock sherlock;

		public ActionBarSherlock Sherlock { get { return sherlock ?? (sherlock = new ActionBarSherlock(this)); } }

		public virtual bool OnCreateOptionsMenu(Views.IMenu menu) { return true; }
		public virtual bool OnPrepareOptionsMenu(Views.IMenu menu) { return true; }
		public virtual bool OnOptionsItemSelected(Views.IMenuItem item) { return false; }

		internal override bool DispatchCreateOptionsMenu(Menu m) { return OnCreateOptionsMenu(m); }
		internal override bool DispatchPrepareOptionsMenu(Menu m) { return OnPrepareOptionsMenu(m); }
		internal override bool DispatchOptionsItemSelected(MenuItem item) { return OnOptionsItemSelected(item); }
	}

	public class SherlockFragmentActivity : Android.Support.V4.App.FragmentActivity
	{
		ActionBarSherlock sherlock;

		public ActionBarSherlock Sherlock { get { return sherlock ?? (sherlock = new ActionBarSherlock(this)); } }

		public virtual bool OnCreateOptionsMenu(Views.IMenu menu) { return true; }
		public virtual bool OnPrepareOptionsMenu(Views.IMenu menu) { return true; }
		public virtual bool OnOptionsItemSelected(Views.IMenuItem item) { return false; }

		internal override bool DispatchCreateOptionsMenu(Menu m) { return OnCreateOptionsMenu(m); }
		internal override bool DispatchPrepareOptionsMenu(Menu m) { return OnPrepareOptionsMenu(m); }
		internal override bool DispatchOptionsItemSelected(MenuItem item) { return OnOptionsItemSelected(item); }
	}
}
