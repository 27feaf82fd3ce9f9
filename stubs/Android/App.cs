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
		public string Icon { get; set; }
		public string Name { get; set; }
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
		internal Result ResultCode = Result.Canceled;
		internal Intent ResultData;
		internal bool NoHistory;
		Window window;
		ActionBar actionBar;
		Menu menu;
		string title;

		public Intent Intent { get; set; }
		public bool IsFinishing { get; private set; }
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

		static string AppLabel()
		{
			foreach (var asm in Host.AppAssemblies)
			{
				var app = asm.GetCustomAttribute<ApplicationAttribute>();
				if (app != null && app.Label != null) return app.Label;
			}
			return Host.PackageName;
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
			OnRestart();
			OnStart();
			State = Lifecycle.Started;
			StateChanged();
		}

		internal void PerformResume()
		{
			OnResume();
			State = Lifecycle.Resumed;
			StateChanged();
			OnPostResume();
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
		protected virtual void OnRestart() { }
		protected virtual void OnResume() { }
		protected virtual void OnPostResume() { }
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
			return ev.Target != null && ev.Target.DispatchTouch(ev);
		}

		public void SetContentView(int layoutResID)
		{
			window.Content.RemoveAllViews();
			LayoutInflater.Inflate(layoutResID, window.Content, true);
			OnContentChanged();
		}

		public void SetContentView(View view)
		{
			SetContentView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		}

		public void SetContentView(View view, ViewGroup.LayoutParams @params)
		{
			window.Content.RemoveAllViews();
			window.Content.AddView(view, @params);
			OnContentChanged();
		}

		public void AddContentView(View view, ViewGroup.LayoutParams @params)
		{
			window.Content.AddView(view, @params);
		}

		public virtual void OnContentChanged() { }

		public View FindViewById(int id) { return window.Decor.FindViewById(id); }

		public T FindViewById<T>(int id) where T : View { return window.Decor.FindViewById(id) as T; }

		public void SetResult(Result resultCode) { ResultCode = resultCode; }

		public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }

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

	[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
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
					list.ItemClick += (s, e) => OnListItemClick(list, e.View, e.Position, e.Id);
					SetContentView(list);
				}
				return list;
			}
		}

		public IListAdapter ListAdapter
		{
			get { return ListView.Adapter; }
			set { ListView.Adapter = value; }
		}

		protected virtual void OnListItemClick(ListView l, View v, int position, long id) { }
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
		public bool HomeAsUp { get; private set; }
		public bool ShowCustom { get; private set; }
		public View CustomView { get { return custom; } }

		public string Title
		{
			get { return title.Text; }
			set { title.Text = value; }
		}

		public void SetDisplayShowHomeEnabled(bool showHome) { }
		public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { HomeAsUp = showHomeAsUp; }
		public void SetHomeButtonEnabled(bool enabled) { }
		public void SetDisplayShowCustomEnabled(bool showCustom) { ShowCustom = showCustom; }
		public void SetDisplayShowTitleEnabled(bool showTitle) { title.Visibility = showTitle ? ViewStates.Visible : ViewStates.Gone; }
		public void SetBackgroundDrawable(Drawable d) { }
		public void SetIcon(Drawable icon) { }
		public void SetIcon(int resId) { }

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

		public Dialog(Context context) : this(context, 0) { }

		public Dialog(Context context, int theme)
		{
			Context = context;
			content = new FrameLayout(context);
			Cancelable = true;
		}

		public Context Context { get; private set; }
		public string Title { get; private set; }
		public bool IsShowing { get; private set; }
		internal bool Cancelable { get; private set; }
		internal FrameLayout Content { get { return content; } }

		public event EventHandler DismissEvent;
		public event EventHandler CancelEvent;

		public void SetTitle(string title) { Title = title; }
		public void SetCancelable(bool flag) { Cancelable = flag; }
		public void SetContentView(View view) { content.RemoveAllViews(); content.AddView(view); }
		public void SetContentView(int layoutResID) { content.RemoveAllViews(); new LayoutInflater(Context).Inflate(layoutResID, content, true); }
		public View FindViewById(int id) { return content.FindViewById(id); }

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
				DismissEvent?.Invoke(this, EventArgs.Empty);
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
		protected AlertDialog(Context context, int theme) : base(context, theme) { }

		public string Message { get; private set; }

		public void SetMessage(string message) { Message = message; }
		public void SetView(View view) { SetContentView(view); }
		public void SetIcon(int resId) { }

		public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) { Buttons[-1] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler); }
		public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) { Buttons[-2] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler); }
		public void SetButton3(string text, EventHandler<DialogClickEventArgs> handler) { Buttons[-3] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler); }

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
			readonly int theme;
			string title, message;
			View view;
			bool cancelable = true;
			string[] items;
			EventHandler<DialogClickEventArgs> itemClick;
			readonly List<Action<AlertDialog>> buttons = new List<Action<AlertDialog>>();

			public Builder(Context context) { this.context = context; }
			public Builder(Context context, int theme) { this.context = context; this.theme = theme; }

			public Builder SetTitle(string title) { this.title = title; return this; }
			public Builder SetMessage(string message) { this.message = message; return this; }
			public Builder SetView(View view) { this.view = view; return this; }
			public Builder SetCancelable(bool cancelable) { this.cancelable = cancelable; return this; }
			public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { this.items = items; itemClick = handler; return this; }
			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add(d => d.SetButton(text, handler)); return this; }
			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add(d => d.SetButton2(text, handler)); return this; }
			public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add(d => d.SetButton3(text, handler)); return this; }

			public AlertDialog Create()
			{
				var d = new AlertDialog(context, theme);
				if (title != null) d.SetTitle(title);
				if (message != null) d.SetMessage(message);
				if (view != null) d.SetView(view);
				d.SetCancelable(cancelable);
				d.Items = items;
				d.ItemClick = itemClick;
				foreach (var b in buttons) b(d);
				return d;
			}

			public AlertDialog Show()
			{
				var d = Create();
				d.Show();
				return d;
			}
		}
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog(Context context) : base(context) { }
		public ProgressDialog(Context context, int theme) : base(context, theme) { }

		public void SetProgressStyle(ProgressDialogStyle style) { }

		public static ProgressDialog Show(Context context, string title, string message)
		{
			return Show(context, title, message, false, false);
		}

		public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
		{
			return Show(context, title, message, indeterminate, false);
		}

		public static ProgressDialog Show(Context context, string title, string message, bool indeterminate, bool cancelable)
		{
			var d = new ProgressDialog(context);
			d.SetTitle(title);
			d.SetMessage(message);
			d.SetCancelable(cancelable);
			d.Show();
			return d;
		}
	}
}
