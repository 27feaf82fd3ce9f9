/*
 * A dialog element shown as an Android button. GetView loads the button layout, writes the caption
 * onto it and forwards clicks to the element's Selected. The action given to the constructor is
 * stored in Click.
 */
using System;
using Android.Widget;
using Android.Views;
using Android.Content;

namespace MonoDroid.Dialog
{
	public class ButtonElement : StringElementAndroid
	{
        protected Button button;

        /// <summary>
        /// Disposing only blanks the button text, and the button reference itself is kept.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (button != null) button.Text = "";
            }            
        }
		public ButtonElement() : base("", 6) {}

		public ButtonElement(string caption, Action tapped) : base(caption, 5)
		{
            Click = tapped;
		}

		public override View GetView(Context context, View convertView, ViewGroup parent)
		{
			var view = DroidResources.LoadButtonLayout(context, convertView, parent, LayoutId, out button);
			
			if (view != null)
			{
                button.Text = Caption;
                button.Click += (o, e) => Selected();
			}
			return view;
		}
		
		public override string Summary()
		{
			return Caption;
		}
	}
}
