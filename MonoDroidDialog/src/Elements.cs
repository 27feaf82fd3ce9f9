/*
 * Adds more row kinds for the dialog screens: a link that opens a URL, a plain image, a slider for
 * a value from 0 to 1, and a pair of buttons. Each one builds its view in GetView and records the
 * context there.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// A link: a tap opens Url, then hands the activity and the id to the action, if any.
	/// </summary>
	public class HtmlElement : StringElement
	{
		public string Url;
		ActionDelegate action;
		int id;

		public HtmlElement(string caption, string url) : base(caption)
		{
			Url = url;
		}

		public HtmlElement(ActionDelegate action, string caption, string url, int id) : this(caption, url)
		{
			this.action = action;
			this.id = id;
		}

		public override void Selected()
		{
			// Uses the _context stored by GetView, so the row must have been shown first. The link
			// opens before the action, Click and Tapped run.
			_context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(Url)));
			if (action != null)
				action(_context as Activity, id);
			base.Selected();
		}
	}

	public class ImageElement : Element
	{
		Bitmap image;

		public ImageElement(Bitmap image) : base("")
		{
			this.image = image;
		}

		public override View GetView(Context context, View convertView, ViewGroup parent)
		{
			_context = context;
			var view = new ImageView(context);
			view.SetImageBitmap(image);
			return view;
		}
	}

	/// <summary>
	/// A slider for a value from 0 to 1; SliderChanged runs at each move.
	/// </summary>
	public class FloatElement : Element
	{
		public float Value;
		public Action SliderChanged;

		public FloatElement(string caption) : base(caption)
		{
		}

		public override View GetView(Context context, View convertView, ViewGroup parent)
		{
			_context = context;
			var layout = new LinearLayout(context) { Orientation = Orientation.Horizontal };
			layout.AddView(new TextView(context) { Text = Caption });
			// The slider works in hundredths. A Value of 0.257 starts it at 25, because the cast
			// drops the fraction.
			var slider = new SeekBar(context) { Max = 100, Progress = (int)(Value * 100) };
			slider.ProgressChanged += (sender, e) =>
			{
				// A progress of 42 gives a Value of 0.42.
				Value = e.Progress / 100f;
				if (SliderChanged != null)
					SliderChanged();
			};
			layout.AddView(slider);
			return layout;
		}
	}

	/// <summary>
	/// Two buttons side by side, each with its own action.
	/// </summary>
	public class ButtonElementDouble : Element
	{
		string caption2;
		Action left, right;

		public ButtonElementDouble(string caption1, string caption2, Action left, Action right) : base(caption1)
		{
			this.caption2 = caption2;
			this.left = left;
			this.right = right;
		}

		public override View GetView(Context context, View convertView, ViewGroup parent)
		{
			_context = context;
			var layout = new LinearLayout(context) { Orientation = Orientation.Horizontal };
			var button1 = new Button(context) { Text = Caption };
			// Each button calls its own action directly, not Selected, so a button press does not
			// run the element's Click or Tapped.
			button1.Click += (sender, e) => left();
			var button2 = new Button(context) { Text = caption2 };
			button2.Click += (sender, e) => right();
			layout.AddView(button1);
			layout.AddView(button2);
			return layout;
		}
	}
}
