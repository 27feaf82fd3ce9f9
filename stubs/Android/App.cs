// Stand-in for Android.App: activities with Android's lifecycle order and back stack (run by
// Android.Runtime.Host), the action bar, options menus, dialogs and progress dialogs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public bool MainLauncher { get; set; }
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool NoHistory { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	public class Application : ContextWrapper
	{
		public static Context Context { get; } = new Application();
	}

	public class Activity : ContextWrapper
	{
		internal enum Lifecycle { None, Created, Started, Resumed, Paused, Stopped, Destroyed }

		internal Lifecycle State;
		internal Activity Caller;
		internal int RequestCode = -1;
		internal bool NoHistory;
		Window window;
		ActionBar actionBar;
		Menu menu;
		string title;

		public Intent Intent { get; set; }
		public bool IsFinishing { get; internal set; }
		public Window Window { get { return window; } }
		public ActionBar ActionBar { get { return actionBar; } }
		public IWindowManager WindowManager { get { return WindowManagerImpl.Instance; } }
		public View CurrentFocus { get { return window.Focus; } }
		public LayoutInflater LayoutInflater { get { return new LayoutInflater(this); } }

		public string Title
		{
			get { return title; }
			set { title = value; if (actionBar != null) actionBar.Title = value; }
		}

		internal void Attach(Intent intent, Activity caller, int requestCode)
		{
			Intent = intent;
			Caller = caller;
			RequestCode = requestCode;
			var a = GetType().GetCustomAttribute<ActivityAttribute>(false);
			NoHistory = a != null && a.NoHistory;
			window = new Window(this);
			actionBar = new ActionBar(this);
			window.Decor.AddView(actionBar.Container, 0);
			Title = a != null && a.Label != null ? a.Label : AppLabel();
		}

		/// <summary>The application's label: its app_name string, else the package name.</summary>
		string AppLabel()
		{
			int id = Resources.GetIdentifier("app_name", "string", PackageName);
			return id != 0 ? Resources.GetString(id) : PackageName;
		}

		internal void PerformCreate(Bundle savedInstanceState)
		{
			State = Lifecycle.Created;
			OnCreate(savedInstanceState);
			StateChanged();
		}

		internal void PerformStart()
		{
			OnStart();
			State = Lifecycle.Started;
			StateChanged();
			OnPostCreate(null);
		}

		internal void PerformRestart()
		{
			OnStart();
			State = Lifecycle.Started;
			StateChanged();
		}

		internal void PerformResume()
		{
			OnResume();
			State = Lifecycle.Resumed;
			StateChanged();
			if (window.Focus == null)
			{
				var first = window.Decor.Descendants().FirstOrDefault(v => v.Focusable && v.Enabled && v.Visibility == ViewStates.Visible);
				if (first != null) window.SetFocus(first);
			}
		}

		internal void PerformPause()
		{
			State = Lifecycle.Paused;
			StateChanged();
			OnPause();
		}

		internal void PerformStop()
		{
			OnSaveInstanceState(new Bundle());
			State = Lifecycle.Stopped;
			StateChanged();
			OnStop();
		}

		internal void PerformDestroy()
		{
			State = Lifecycle.Destroyed;
			StateChanged();
			OnDestroy();
		}

		internal virtual void StateChanged() { }

		internal void DeliverResult(int requestCode, Result resultCode, Intent data)
		{
			OnActivityResult(requestCode, resultCode, data);
		}

		protected virtual void OnCreate(Bundle savedInstanceState) { }
		protected virtual void OnPostCreate(Bundle savedInstanceState) { }
		protected virtual void OnStart() { }
		protected virtual void OnResume() { }
		protected virtual void OnPause() { }
		protected virtual void OnStop() { }
		protected virtual void OnDestroy() { }
		protected virtual void OnSaveInstanceState(Bundle outState) { }
		protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
		public virtual void OnLowMemory() { }
		public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

		public virtual void OnBackPressed() { Finish(); }

		public virtual bool OnCreateOptionsMenu(IMenu menu) { return true; }
		public virtual bool OnPrepareOptionsMenu(IMenu menu) { return true; }
		public virtual bool OnOptionsItemSelected(IMenuItem item) { return false; }

		internal virtual bool DispatchCreateOptionsMenu(Menu m) { return OnCreateOptionsMenu(m); }
		internal virtual bool DispatchPrepareOptionsMenu(Menu m) { return OnPrepareOptionsMenu(m); }
		internal virtual bool DispatchOptionsItemSelected(MenuItem item) { return OnOptionsItemSelected(item); }

		/// <summary>The options menu as it stands, built again after InvalidateOptionsMenu.</summary>
		internal Menu OptionsMenu
		{
			get
			{
				if (menu == null)
				{
					var m = new Menu();
					menu = DispatchCreateOptionsMenu(m) ? m : new Menu();
				}
				if (menu.Items.Count > 0 && !DispatchPrepareOptionsMenu(menu)) return new Menu();
				return menu;
			}
		}

		public void InvalidateOptionsMenu() { menu = null; }

		internal bool SelectMenuItem(MenuItem item) { return DispatchOptionsItemSelected(item); }

		/// <summary>The touch goes to the view it was aimed at.</summary>
		public virtual bool DispatchTouchEvent(MotionEvent ev)
		{
			// The touch goes straight to the view stored in ev.Target in this stub, unlike
			// Android, which passes it down the window's view tree by position and then to the
			// activity's OnTouchEvent if no view takes it.
			return ev.Target != null && ev.Target.DispatchTouch(ev);
		}

		public void SetContentView(int layoutResID)
		{
			window.Content.RemoveAllViews();
			LayoutInflater.Inflate(layoutResID, window.Content, true);
		}

		public void SetContentView(View view)
		{
			SetContentView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		}

		public void SetContentView(View view, ViewGroup.LayoutParams @params)
		{
			window.Content.RemoveAllViews();
			window.Content.AddView(view, @params);
		}

		public void AddContentView(View view, ViewGroup.LayoutParams @params)
		{
			window.Content.AddView(view, @params);
		}

		public View FindViewById(int id) { return window.Decor.FindViewById(id); }

		public T FindViewById<T>(int id) where T : View { return window.Decor.FindViewById(id) as T; }


		public virtual void Finish()
		{
			if (IsFinishing) return;
			IsFinishing = true;
			Host.Post(() => Host.Finish(this));
		}

		/// <summary>The new activity starts once the current message is done, as on Android.</summary>
		public override void StartActivity(Intent intent)
		{
			Host.Post(() => Host.StartActivity(this, intent, -1));
		}

		public void StartActivityForResult(Intent intent, int requestCode)
		{
			Host.Post(() => Host.StartActivity(this, intent, requestCode));
		}

		public void RunOnUiThread(Action action)
		{
			if (Host.IsUiThread) action(); else Host.Post(action);
		}

		public override Java.Lang.Object GetSystemService(string name)
		{
			if (name == LayoutInflaterService) return LayoutInflater;
			return base.GetSystemService(name);
		}
	}

	/// <summary>An activity that shows a list filling the screen.</summary>
	public class ListActivity : Activity
	{
		ListView list;

		public ListView ListView
		{
			get
			{
				if (list == null)
				{
					list = new ListView(this) { Id = Android.Resource.Id.List };
					SetContentView(list);
				}
				return list;
			}
		}

	}

	/// <summary>The action bar above an activity's content: title, up/home, a custom view.</summary>
	public class ActionBar : Java.Lang.Object
	{
		readonly Activity activity;
		readonly TextView title;
		readonly LinearLayout bar;
		View custom;

		internal ActionBar(Activity activity)
		{
			this.activity = activity;
			Container = new FrameLayout(activity) { Id = 16909075 };
			bar = new LinearLayout(activity);
			var home = new LinearLayout(activity);
			var up = new FrameLayout(activity);
			up.AddView(new ImageView(activity) { Id = Android.Resource.Id.Home }, new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));
			home.AddView(up);
			bar.AddView(home);
			title = new TextView(activity) { Id = 16909076 };
			bar.AddView(title);
			Container.AddView(bar);
		}

		internal FrameLayout Container { get; private set; }
		public Context ThemedContext { get { return activity; } }
		internal bool HomeAsUp { get; private set; }
		internal bool ShowCustom { get; private set; }
		internal View CustomView { get { return custom; } }

		public string Title
		{
			get { return title.Text; }
			set { title.Text = value; }
		}

		/// <summary>
		/// This setter and SetHomeButtonEnabled, SetBackgroundDrawable and SetIcon ignore their
		/// argument in this stub, unlike Android, where they change the bar's home area, background
		/// and icon.
		/// </summary>
		public void SetDisplayShowHomeEnabled(bool showHome) { }
		public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { HomeAsUp = showHomeAsUp; }
		public void SetHomeButtonEnabled(bool enabled) { }
		public void SetDisplayShowCustomEnabled(bool showCustom) { ShowCustom = showCustom; }
		public void SetBackgroundDrawable(Drawable d) { }
		public void SetIcon(Drawable icon) { }

		public void SetCustomView(View view, LayoutParams layoutParams)
		{
			if (custom != null) bar.RemoveView(custom);
			custom = view;
			bar.AddView(view, layoutParams);
		}

		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
		}
	}

	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		readonly FrameLayout content;

		public Dialog(Context context)
		{
			Context = context;
			content = new FrameLayout(context);
			Cancelable = true;
		}

		public Context Context { get; private set; }
		public string Title { get; private set; }
		internal bool IsShowing { get; private set; }
		internal bool Cancelable { get; private set; }
		internal FrameLayout Content { get { return content; } }

		public event EventHandler CancelEvent;

		public void SetTitle(string title) { Title = title; }
		public void SetCancelable(bool flag) { Cancelable = flag; }
		public void SetContentView(View view) { content.RemoveAllViews(); content.AddView(view); }

		public virtual void Show()
		{
			Host.Invoke(() =>
			{
				if (IsShowing) return;
				IsShowing = true;
				Host.Dialogs.Add(this);
				if (this is ProgressDialog) Interlocked.Increment(ref Host.ProgressShowing);
			});
		}

		public void Hide() { Host.Invoke(() => Host.Dialogs.Remove(this)); }

		public void Dismiss()
		{
			Host.Invoke(() =>
			{
				Host.Dialogs.Remove(this);
				if (!IsShowing) return;
				IsShowing = false;
				if (this is ProgressDialog) Interlocked.Decrement(ref Host.ProgressShowing);
			});
		}

		public void Cancel()
		{
			CancelEvent?.Invoke(this, EventArgs.Empty);
			Dismiss();
		}
	}

	/// <summary>A dialog with a message or a view and up to three buttons.</summary>
	public class AlertDialog : Dialog
	{
		internal readonly SortedDictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons = new SortedDictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();
		internal string[] Items;
		internal EventHandler<DialogClickEventArgs> ItemClick;

		protected AlertDialog(Context context) : base(context) { }

		public string Message { get; private set; }

		public void SetMessage(string message) { Message = message; }
		public void SetView(View view) { SetContentView(view); }

		public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) { Buttons[-1] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler); }
		public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) { Buttons[-2] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler); }

		/// <summary>A button press: its handler runs, then the dialog closes.</summary>
		internal void Press(int which)
		{
			KeyValuePair<string, EventHandler<DialogClickEventArgs>> b;
			if (which >= 0 && Items != null)
			{
				ItemClick?.Invoke(this, new DialogClickEventArgs(which));
				Dismiss();
				return;
			}
			if (!Buttons.TryGetValue(which, out b)) return;
			b.Value?.Invoke(this, new DialogClickEventArgs(which));
			Dismiss();
		}

		public class Builder : Java.Lang.Object
		{
			readonly Context context;
			string title;
			string[] items;
			EventHandler<DialogClickEventArgs> itemClick;

			public Builder(Context context) { this.context = context; }

			public Builder SetTitle(string title) { this.title = title; return this; }
			public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { this.items = items; itemClick = handler; return this; }

			public AlertDialog Create()
			{
				var d = new AlertDialog(context);
				if (title != null) d.SetTitle(title);
				d.Items = items;
				d.ItemClick = itemClick;
				return d;
			}
		}
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog(Context context) : base(context) { }
		/// <summary>
		/// The theme is ignored in this stub, unlike Android, which styles the dialog with it.
		/// </summary>
		public ProgressDialog(Context context, int theme) : base(context) { }

		/// <summary>
		/// The style is ignored in this stub, unlike Android, which switches between a spinner and
		/// a horizontal bar.
		/// </summary>
		public void SetProgressStyle(ProgressDialogStyle style) { }

		public static ProgressDialog Show(Context context, string title, string message)
		{
			var d = new ProgressDialog(context);
			d.SetTitle(title);
			d.SetMessage(message);
			d.SetCancelable(false);
			d.Show();
			return d;
		}
	}
}
