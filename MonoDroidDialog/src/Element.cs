using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using FMProMobileLibrairie;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// Base of every row of a dialog screen: a caption, the view built for it, and what a tap does.
	/// </summary>
	public abstract class Element : Java.Lang.Object, IDisposable
	{
		/// <summary>
		/// The context of the last built view; taps that open pickers or screens use it.
		/// </summary>
		protected Context _context;

		public Element(string caption) : this(caption, 0)
		{
		}

		public Element(string caption, int layoutId)
		{
			Caption = caption;
			LayoutId = layoutId;
		}

		public string Caption { get; set; }

		public int LayoutId { get; protected set; }

		public Element Parent { get; set; }

		public Action Click { get; set; }

		public event Action Tapped;

		public object Tag { get; set; }

		public SyncState InputOperationState { get; set; }

		public Context GetContext() { return _context; }

		public virtual View GetView(Context context, View convertView, ViewGroup parent)
		{
			_context = context;
			return new TextView(context) { Text = Caption };
		}

		/// <summary>
		/// Runs when the row is tapped: the Click action first, then the Tapped handlers.
		/// </summary>
		public virtual void Selected()
		{
			if (Click != null)
				Click();
			OnTapped();
		}

		protected void OnTapped()
		{
			if (Tapped != null)
				Tapped();
		}

		/// <summary>
		/// The view of an element shown inside this row, which takes its own taps.
		/// </summary>
		protected static View NestedView(Element element, Context context, ViewGroup parent)
		{
			var view = element.GetView(context, null, parent);
			view.Click += (sender, e) => element.Selected();
			return view;
		}

		public virtual string Summary()
		{
			return "";
		}
	}
}
