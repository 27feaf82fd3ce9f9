/*
 * Radio item that runs the base selection behaviour and then raises OnSelected, so callers can
 * react to a choice.
 */
using System;

#pragma warning disable 1591
#pragma warning disable 419
namespace MonoDroid.Dialog {
	using System;

	using Android.App;
	using Android.Content;
	using Android.Views;
	using Android.Widget;
	using Android.OS;

	using Java.Lang;

	
	using System;

	public class SelectableRadioElement : RadioElement
	{
		public event EventHandler<EventArgs> OnSelected;

		public SelectableRadioElement (string s, string group, Action a) : base(s, group, a)
		{
		}

		public override void Selected ()
		{
			base.Selected ();

			// Copying first avoids a null call if the last handler is removed after the check.
			var handlers = OnSelected;
		    if (handlers != null)
		    {
		        handlers(this, EventArgs.Empty);
		    }
		}
	}
}
