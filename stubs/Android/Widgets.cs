// Stand-in for Android.Widget: text views, edit texts, buttons, images, layouts, lists and their
// adapters, toasts. Each widget keeps its state; the device reads it and acts on it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
	public enum Orientation { Horizontal = 0, Vertical = 1 }

	public enum ToastLength { Short = 0, Long = 1 }

	public enum LayoutRules
	{
		LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignParentLeft = 9, AlignParentTop = 10,
		AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15,
	}

	public class TextView : View
	{
		readonly SpannableStringBuilder text = new SpannableStringBuilder();
		ICharSequence formatted;
		readonly List<ITextWatcher> watchers = new List<ITextWatcher>();

		public TextView(Context context) : base(context) { text.Owner = this; }

		public string Text
		{
			get { return text.ToString(); }
			set { formatted = null; text.Set(0, text.Length(), value ?? ""); }
		}

		public ICharSequence TextFormatted
		{
			get { return formatted ?? text; }
			set { Text = value == null ? "" : value.ToString(); formatted = value; }
		}

		public string Hint { get; set; }
		public InputTypes InputType { get; set; }
		public GravityFlags Gravity { get; set; }
		public int CompoundDrawablePadding { get; set; }
		public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
		/// <summary>
		/// Counts newline-separated pieces, so wrapping is ignored; Android counts laid-out lines.
		/// </summary>
		public int LineCount { get { return Text.Split('\n').Length; } }
		/// <summary>
		/// Fixed at 16 here; Android derives it from the font and text size.
		/// </summary>
		public int LineHeight { get { return 16; } }
		/// <summary>
		/// Always false here; Android reports whether text is selected.
		/// </summary>
		public bool HasSelection { get { return false; } }
		public event EventHandler<EditorActionEventArgs> EditorAction;

		/// <summary>
		/// This and the styling setters after it keep nothing; on Android they change how the text
		/// is drawn.
		/// </summary>
		public void SetTextColor(Color color) { }
		public void SetTextColor(int color) { }
		public void SetTextSize(Android.Util.ComplexUnitType unit, float size) { }
		public void SetTypeface(Typeface tf, TypefaceStyle style) { }
		public void SetLines(int lines) { }
		public void SetMaxLines(int maxlines) { }
		public void SetMinLines(int minlines) { }
		public void SetSingleLine(bool singleLine) { }
		public void SetCursorVisible(bool visible) { }
		/// <summary>
		/// Always false here; Android moves the cursor into the visible text and reports whether it
		/// moved.
		/// </summary>
		public bool MoveCursorToVisibleOffset() { return false; }
		/// <summary>
		/// Ignores the point and gives the text's end; Android gives the offset nearest the point.
		/// </summary>
		public int GetOffsetForPosition(float x, float y) { return Text.Length; }
		/// <summary>
		/// Both overloads drop the drawables; Android draws them beside the text.
		/// </summary>
		public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom) { }
		public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom) { }

		public void AddTextChangedListener(ITextWatcher watcher) { watchers.Add(watcher); }
		public void RemoveTextChangedListener(ITextWatcher watcher) { watchers.Remove(watcher); }

		internal void SendBeforeTextChanged(ICharSequence s, int start, int count, int after)
		{
			foreach (var w in watchers.ToList()) w.BeforeTextChanged(s, start, count, after);
		}

		internal void SendOnTextChanged(ICharSequence s, int start, int before, int count)
		{
			foreach (var w in watchers.ToList()) w.OnTextChanged(s, start, before, count);
		}

		internal void SendAfterTextChanged(IEditable s)
		{
			foreach (var w in watchers.ToList()) w.AfterTextChanged(s);
		}

		/// <summary>The keyboard types text at the end, one key at a time, through the input filters.</summary>
		internal void Type(string keys)
		{
			foreach (var c in keys)
			{
				int end = text.Length();
				text.Replace(end, end, new Java.Lang.String(c.ToString()));
			}
		}

		internal void Erase()
		{
			text.Replace(0, text.Length(), new Java.Lang.String(""));
		}

		/// <summary>The keyboard's action key (Done); a single-line field without a handler moves on.</summary>
		internal bool OnEditorAction(ImeAction action)
		{
			var h = EditorAction;
			if (h == null) return false;
			var e = new EditorActionEventArgs(false, action);
			h(this, e);
			return e.Handled;
		}

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs(bool handled, ImeAction actionId) { Handled = handled; ActionId = actionId; }
			public bool Handled { get; set; }
			public ImeAction ActionId { get; private set; }
		}

		internal override bool DispatchTouch(MotionEvent e)
		{
			var m = MovementMethod as Android.Text.Method.ScrollingMovementMethod;
			if (m != null && m.OnTouchEvent(this, text, e)) return true;
			return base.DispatchTouch(e);
		}
	}

	public class EditText : TextView
	{
		public EditText(Context context) : base(context) { Focusable = true; }

		/// <summary>
		/// Both are empty; on Android they select all text or place the cursor.
		/// </summary>
		public void SelectAll() { }
		public void SetSelection(int index) { }
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context) { }
	}

	public abstract class CompoundButton : Button
	{
		bool isChecked;

		protected CompoundButton(Context context) : base(context) { }

		public bool Checked
		{
			get { return isChecked; }
			set
			{
				if (isChecked == value) return;
				isChecked = value;
				CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual void Toggle() { Checked = !Checked; }

		public override bool PerformClick()
		{
			Toggle();
			base.PerformClick();
			return true;
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; private set; }
		}
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox(Context context) : base(context) { }
	}

	public class ImageView : View
	{
		public ImageView(Context context) : base(context) { }

		public Bitmap Bitmap { get; private set; }
		public int ImageResource { get; private set; }

		public void SetImageBitmap(Bitmap bm) { Bitmap = bm; }
		public void SetImageResource(int resId) { ImageResource = resId; }
		/// <summary>
		/// The scale type is not kept, and only CenterInside exists here.
		/// </summary>
		public void SetScaleType(ScaleType scaleType) { }

		public sealed class ScaleType : Java.Lang.Object
		{
			ScaleType() { }
			public static readonly ScaleType CenterInside = new ScaleType();
		}
	}

	public class ImageButton : ImageView
	{
		public ImageButton(Context context) : base(context) { }
	}

	public class ProgressBar : View
	{
		public ProgressBar(Context context) : base(context) { }
	}

	public class VideoView : View
	{
		public VideoView(Context context) : base(context) { }

		public string VideoPath { get; private set; }
		public bool IsPlaying { get; private set; }
		public void SetVideoPath(string path) { VideoPath = path; }
		/// <summary>
		/// Only sets the flag; no video is played.
		/// </summary>
		public void Start() { IsPlaying = true; }
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context) { }

		public Orientation Orientation { get; set; }
		public GravityFlags Gravity { get; private set; }
		public void SetGravity(GravityFlags gravity) { Gravity = gravity; }

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() { return new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent); }

		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
			public GravityFlags Gravity { get; set; }
		}
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context) { }

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() { return new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent); }

		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
			public GravityFlags Gravity { get; set; }
		}
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout(Context context) : base(context) { }

		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			readonly Dictionary<LayoutRules, int> rules = new Dictionary<LayoutRules, int>();

			public LayoutParams(int width, int height) : base(width, height) { }

			public void AddRule(LayoutRules verb) { rules[verb] = -1; }
			public void AddRule(LayoutRules verb, int anchor) { rules[verb] = anchor; }
		}
	}

	public class AbsoluteLayout : ViewGroup
	{
		public AbsoluteLayout(Context context) : base(context) { }

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams(int width, int height, int x, int y) : base(width, height) { X = x; Y = y; }
			public int X { get; set; }
			public int Y { get; set; }
		}
	}

	public interface IAdapter : IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem(int position);
		long GetItemId(int position);
		View GetView(int position, View convertView, ViewGroup parent);
	}

	public interface IListAdapter : IAdapter
	{
		bool IsEnabled(int position);
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		internal event Action Changed;

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem(int position);
		public abstract long GetItemId(int position);
		public abstract View GetView(int position, View convertView, ViewGroup parent);
		public virtual bool IsEnabled(int position) { return true; }
		public virtual void NotifyDataSetChanged() { Changed?.Invoke(); }
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this[int position] { get; }
		public override Java.Lang.Object GetItem(int position) { return this[position] as Java.Lang.Object; }
	}

	/// <summary>Shows each item's ToString() in a TextView inflated from the given layout.</summary>
	public class ArrayAdapter : BaseAdapter
	{
		readonly Context context;
		readonly int resource;
		readonly IList objects;

		public ArrayAdapter(Context context, int textViewResourceId, IList objects)
		{
			this.context = context;
			resource = textViewResourceId;
			this.objects = objects;
		}

		public Context Context { get { return context; } }
		public override int Count { get { return objects.Count; } }
		public override Java.Lang.Object GetItem(int position) { var o = objects[position]; return o as Java.Lang.Object ?? new Java.Lang.String(o == null ? "" : o.ToString()); }
		public override long GetItemId(int position) { return position; }

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
			// Android throws unless the inflated view is a TextView; this stub instead fills the
			// first TextView inside it, or none.
			var tv = view as TextView ?? view.Descendants().OfType<TextView>().FirstOrDefault();
			if (tv != null) tv.Text = objects[position] == null ? "" : objects[position].ToString();
			return view;
		}
	}

	public class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId, objects.ToList()) { }
		public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : base(context, textViewResourceId, objects) { }
	}

	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView(Context context) : base(context) { }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public bool PerformItemClick(View view, int position, long id)
		{
			if (ItemClick == null) return false;
			ItemClick(this, new ItemClickEventArgs(this, view, position, id));
			return true;
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}
	}

	public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
	{
		protected AdapterView(Context context) : base(context) { }
		public abstract T Adapter { get; set; }
	}

	public abstract class AbsListView : AdapterView<IListAdapter>
	{
		protected AbsListView(Context context) : base(context) { }
	}

	/// <summary>A list whose rows are made by its adapter; the rows are its children once laid out.</summary>
	public class ListView : AbsListView
	{
		IListAdapter adapter;
		bool dirty;
		int checkedPosition = -1;

		public ListView(Context context) : base(context) { }

		public Drawable Divider { get; set; }
		public int DividerHeight { get; set; }
		/// <summary>
		/// Always 0 here; Android counts the footer views added.
		/// </summary>
		public int FooterViewsCount { get { return 0; } }

		public override IListAdapter Adapter
		{
			get { return adapter; }
			set
			{
				var old = adapter as BaseAdapter;
				if (old != null) old.Changed -= DataChanged;
				adapter = value;
				var b = adapter as BaseAdapter;
				if (b != null) b.Changed += DataChanged;
				DataChanged();
			}
		}

		void DataChanged()
		{
			if (dirty) return;
			dirty = true;
			Host.Post(Layout);
		}

		public void SetItemChecked(int position, bool value) { if (value) checkedPosition = position; }

		/// <summary>Asks the adapter for every row, as a list tall enough to show them all would.</summary>
		internal void Layout()
		{
			if (!dirty) return;
			dirty = false;
			RemoveAllViews();
			if (adapter == null) return;
			for (int i = 0; i < adapter.Count; i++)
			{
				// convertView is always null here, so rows are never recycled as on Android.
				var row = adapter.GetView(i, null, this);
				if (row == null) continue;
				if (row.Parent is ViewGroup) ((ViewGroup)row.Parent).RemoveView(row);
				row.ListPosition = i;
				AddView(row);
			}
		}

		internal bool IsDirty { get { return dirty; } }

		internal void ClickRow(View row)
		{
			int position = row.ListPosition;
			if (adapter != null && position < adapter.Count && !adapter.IsEnabled(position)) return;
			PerformItemClick(row, position, adapter == null ? position : adapter.GetItemId(position));
		}
	}

	public class Toast : Java.Lang.Object
	{
		string text;

		/// <summary>
		/// Duration is ignored in both overloads; Android shows a toast for a short or long time.
		/// </summary>
		public static Toast MakeText(Context context, string text, ToastLength duration) { return new Toast { text = text }; }
		public static Toast MakeText(Context context, int resId, ToastLength duration) { return new Toast { text = context.Resources.GetString(resId) }; }

		public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }
		/// <summary>
		/// Gives the text to the host instead of drawing it.
		/// </summary>
		public void Show() { Host.Toast(text); }
		public void Cancel() { Host.Toasts.Remove(text); }
	}
}

