// Stand-in for Android.Views and Android.Views.InputMethods: views keep their state, children,
// layout parameters and listeners; nothing is drawn. Touches come from the text-mode device.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	public enum DescendantFocusability { BeforeDescendants = 0x20000, AfterDescendants = 0x40000, BlockDescendants = 0x60000 }

	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1,
		Center = 17, Start = 8388611, End = 8388613,
	}

	[Flags]
	public enum SoftInput { AdjustPan = 0x20, AdjustResize = 0x10, MaskAdjust = 0xf0, StateHidden = 2 }

	[Flags]
	public enum ShowAsAction { Never = 0, IfRoom = 1, Always = 2, WithText = 4 }

	public enum MotionEventActions
	{
		Down = 0, Up = 1, Move = 2, Cancel = 3,
		Pointer2Down = 261, Pointer2Up = 262, Pointer3Down = 517, Pointer3Up = 518,
	}

	public class MotionEvent : Java.Lang.Object
	{
		internal MotionEvent(MotionEventActions action, View target)
		{
			Action = action;
			Target = target;
		}

		internal View Target { get; private set; }
		public MotionEventActions Action { get; private set; }
		/// <summary>
		/// Coordinates are always zero; an event carries only its action and its target view.
		/// </summary>
		public float RawX { get { return 0; } }
		public float RawY { get { return 0; } }
		public float GetX() { return 0; }
		public float GetY() { return 0; }
	}

	public interface IViewParent : IJavaObject
	{
		IViewParent Parent { get; }
		void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
	}

	public class View : Java.Lang.Object
	{
		ViewStates visibility;
		bool focused;
		internal int ListPosition = -1;

		public View(Context context) { Context = context; Enabled = true; }

		public Context Context { get; private set; }
		public virtual int Id { get; set; } = -1;
		public Java.Lang.Object Tag { get; set; }
		public IViewParent Parent { get; internal set; }
		public virtual bool Enabled { get; set; }
		public bool Focusable { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		/// <summary>
		/// No layout is run: Left and Top are always 0, and Width and Height come only from
		/// positive layout parameters, so MatchParent and WrapContent give 0.
		/// </summary>
		public int Left { get { return 0; } }
		public int Top { get { return 0; } }
		public int Right { get { return Width; } }
		public int Bottom { get { return Height; } }
		public int Width { get { return LayoutParameters != null && LayoutParameters.Width > 0 ? LayoutParameters.Width : 0; } }
		public int Height { get { return LayoutParameters != null && LayoutParameters.Height > 0 ? LayoutParameters.Height : 0; } }
		public int PaddingTop { get; private set; }
		public int PaddingBottom { get; private set; }
		public int ScrollY { get; private set; }
		public IBinder WindowToken { get; } = new Binder();
		internal View RootView { get { View v = this; while (v.Parent is View) v = (View)v.Parent; return v; } }
		public ViewStates Visibility { get; set; }

		public event EventHandler Click;
		public event EventHandler<FocusChangeEventArgs> FocusChange;

		internal bool HasOnClickListeners { get { return Click != null; } }
		public bool HasFocus { get { return focused; } }

		public virtual bool PerformClick()
		{
			if (Click == null) return false;
			Click(this, EventArgs.Empty);
			return true;
		}

		public void ClearFocus() { if (focused) { var w = FindWindow(); if (w != null) w.SetFocus(null); else SetFocused(false); } }

		/// <summary>A touch ends in a click (and focus) on an enabled view.</summary>
		internal virtual bool DispatchTouch(MotionEvent e)
		{
			if (e.Action == MotionEventActions.Up && Enabled)
			{
				RequestFocus();
				return PerformClick();
			}
			return false;
		}

		public bool RequestFocus()
		{
			// Ancestors' DescendantFocusability is not checked, so a BlockDescendants parent does
			// not stop focus here as it does on Android.
			if (!Focusable || Visibility != ViewStates.Visible) return false;
			var window = FindWindow();
			if (window != null) window.SetFocus(this);
			else SetFocused(true);
			return true;
		}

		internal void SetFocused(bool value)
		{
			if (focused == value) return;
			focused = value;
			FocusChange?.Invoke(this, new FocusChangeEventArgs(true, value));
		}

		Window FindWindow()
		{
			var root = RootView as Window.DecorLayout;
			return root == null ? null : root.Window;
		}

		public View FindViewById(int id) { return FindViewTraversal(id); }

		public T FindViewById<T>(int id) where T : View { return FindViewTraversal(id) as T; }

		internal virtual View FindViewTraversal(int id) { return Id == id ? this : null; }

		internal virtual IEnumerable<View> Descendants() { yield return this; }

		/// <summary>
		/// The location is always (0, 0), the minimum width and background colour are dropped,
		/// SetPadding keeps only top and bottom, and ScrollBy tracks only the vertical offset.
		/// </summary>
		public void GetLocationOnScreen(int[] location) { location[0] = 0; location[1] = 0; }
		public void SetPadding(int left, int top, int right, int bottom) { PaddingTop = top; PaddingBottom = bottom; }
		public void SetMinimumWidth(int minWidth) { }
		public void SetBackgroundColor(Android.Graphics.Color color) { }
		public void ScrollBy(int x, int y) { ScrollY += y; }

		public class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs(bool handled, bool hasFocus) { Handled = handled; HasFocus = hasFocus; }
			public bool Handled { get; set; }
			public bool HasFocus { get; private set; }
		}
	}

	public class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View>();

		public ViewGroup(Context context) : base(context) { }

		public int ChildCount { get { return children.Count; } }
		public DescendantFocusability DescendantFocusability { get; set; }
		public View GetChildAt(int index) { return index >= 0 && index < children.Count ? children[index] : null; }
		internal int IndexOfChild(View child) { return children.IndexOf(child); }

		public virtual void AddView(View child) { AddView(child, -1, child.LayoutParameters ?? GenerateDefaultLayoutParams()); }
		public void AddView(View child, int index) { AddView(child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams()); }
		public void AddView(View child, LayoutParams @params) { AddView(child, -1, @params); }

		public virtual void AddView(View child, int index, LayoutParams @params)
		{
			// Android reports this as Java.Lang.IllegalStateException through the binding; here it
			// is an InvalidOperationException.
			if (child.Parent != null) throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.LayoutParameters = @params;
			child.Parent = this;
			if (index < 0 || index > children.Count) children.Add(child); else children.Insert(index, child);
		}

		internal void RemoveView(View view)
		{
			if (children.Remove(view)) view.Parent = null;
		}

		internal void RemoveAllViews()
		{
			foreach (var c in children) c.Parent = null;
			children.Clear();
		}

		protected virtual LayoutParams GenerateDefaultLayoutParams() { return new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent); }

		/// <summary>
		/// Does nothing and is not passed up to the parent, unlike Android.
		/// </summary>
		public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept) { }

		internal override View FindViewTraversal(int id)
		{
			if (Id == id) return this;
			foreach (var c in children.ToList())
			{
				var v = c.FindViewTraversal(id);
				if (v != null) return v;
			}
			return null;
		}

		internal override IEnumerable<View> Descendants()
		{
			yield return this;
			foreach (var c in children.ToList())
				foreach (var d in c.Descendants()) yield return d;
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int FillParent = -1;
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams(int width, int height) { Width = width; Height = height; }

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams(int width, int height) : base(width, height) { }

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }

		}
	}

	public class Display : Java.Lang.Object
	{
		/// <summary>
		/// Copies only the density, width and height.
		/// </summary>
		public void GetMetrics(Android.Util.DisplayMetrics outMetrics)
		{
			var m = Android.Content.Res.Resources.System.DisplayMetrics;
			outMetrics.Density = m.Density;
			outMetrics.WidthPixels = m.WidthPixels;
			outMetrics.HeightPixels = m.HeightPixels;
		}
	}

	public interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		internal static readonly WindowManagerImpl Instance = new WindowManagerImpl();
		public Display DefaultDisplay { get; } = new Display();
	}

	/// <summary>An activity's or a dialog's window: the decor view that holds the action bar and the content.</summary>
	public class Window : Java.Lang.Object
	{
		internal Window(Context context)
		{
			Decor = new DecorLayout(context, this);
			Content = new Android.Widget.FrameLayout(context);
			Decor.AddView(Content, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		}

		internal DecorLayout Decor { get; private set; }
		internal Android.Widget.FrameLayout Content { get; private set; }
		internal View Focus { get; private set; }

		/// <summary>
		/// Both calls are ignored.
		/// </summary>
		public void SetSoftInputMode(SoftInput mode) { }
		public void SetBackgroundDrawable(Drawable drawable) { }

		internal void SetFocus(View v)
		{
			var old = Focus;
			Focus = v;
			if (old != null && old != v) old.SetFocused(false);
			if (v != null) v.SetFocused(true);
		}

		internal sealed class DecorLayout : Android.Widget.LinearLayout
		{
			public DecorLayout(Context context, Window window) : base(context) { Window = window; Orientation = Android.Widget.Orientation.Vertical; }
			public Window Window { get; private set; }
		}
	}

	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		IMenuItem SetIcon(int iconRes);
		IMenuItem SetEnabled(bool enabled);
		IMenuItem SetVisible(bool visible);
		void SetShowAsAction(ShowAsAction actionEnum);
	}

	public interface IMenu : IJavaObject
	{
		IMenuItem Add(int groupId, int itemId, int order, string title);
	}

	/// <summary>An options-menu item; it serves the platform menu and ActionBarSherlock's.</summary>
	public sealed class MenuItem : Java.Lang.Object, IMenuItem, Xamarin.ActionbarSherlockBinding.Views.IMenuItem
	{
		internal MenuItem(int itemId, int order, string title) { ItemId = itemId; Order = order; Title = title; Enabled = true; Visible = true; }

		public int ItemId { get; private set; }
		internal int Order { get; private set; }
		internal string Title { get; private set; }
		internal bool Enabled { get; private set; }
		internal bool Visible { get; private set; }
		internal int ShowAsActionFlags { get; private set; }

		/// <summary>
		/// The icon is not kept.
		/// </summary>
		public MenuItem SetIcon(int iconRes) { return this; }
		public MenuItem SetEnabled(bool enabled) { Enabled = enabled; return this; }
		public MenuItem SetVisible(bool visible) { Visible = visible; return this; }
		public void SetShowAsAction(int actionEnum) { ShowAsActionFlags = actionEnum; }
		public void SetShowAsAction(ShowAsAction actionEnum) { ShowAsActionFlags = (int)actionEnum; }

		IMenuItem IMenuItem.SetIcon(int iconRes) { return SetIcon(iconRes); }
		IMenuItem IMenuItem.SetEnabled(bool enabled) { return SetEnabled(enabled); }
		IMenuItem IMenuItem.SetVisible(bool visible) { return SetVisible(visible); }
		Xamarin.ActionbarSherlockBinding.Views.IMenuItem Xamarin.ActionbarSherlockBinding.Views.IMenuItem.SetIcon(int iconRes) { return SetIcon(iconRes); }
		Xamarin.ActionbarSherlockBinding.Views.IMenuItem Xamarin.ActionbarSherlockBinding.Views.IMenuItem.SetEnabled(bool enabled) { return SetEnabled(enabled); }
		Xamarin.ActionbarSherlockBinding.Views.IMenuItem Xamarin.ActionbarSherlockBinding.Views.IMenuItem.SetVisible(bool visible) { return SetVisible(visible); }
	}

	/// <summary>An options menu; it serves the platform menu and ActionBarSherlock's.</summary>
	public sealed class Menu : Java.Lang.Object, IMenu, Xamarin.ActionbarSherlockBinding.Views.IMenu
	{
		internal readonly List<MenuItem> Items = new List<MenuItem>();

		public MenuItem Add(int groupId, int itemId, int order, string title)
		{
			// The group id is dropped and items stay in the order they were added; order is only
			// stored, whereas Android sorts items by it.
			var item = new MenuItem(itemId, order, title);
			Items.Add(item);
			return item;
		}

		IMenuItem IMenu.Add(int groupId, int itemId, int order, string title) { return Add(groupId, itemId, order, title); }
		Xamarin.ActionbarSherlockBinding.Views.IMenuItem Xamarin.ActionbarSherlockBinding.Views.IMenu.Add(int groupId, int itemId, int order, string title) { return Add(groupId, itemId, order, title); }
	}
}

namespace Android.Views.InputMethods
{
	public enum ImeAction { None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6 }

	[Flags]
	public enum ShowFlags { Implicit = 1, Forced = 2 }

	[Flags]
	public enum HideSoftInputFlags { None = 0 }

	/// <summary>The device has no soft keyboard; these calls only answer.</summary>
	public class InputMethodManager : Java.Lang.Object
	{
		public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) { return true; }
		public bool ShowSoftInput(View view, ShowFlags flags) { return true; }
	}
}
