/*
 * Shows a captioned row with a value and, optionally, a status text, an image, a background colour
 * and nested unit rows; with actAsButton set, it is a single button whose click calls Selected
 * instead. Value and Summary return the same string, and setting Value also updates the value
 * TextView once GetView has built it. The Init overloads fill in the caption, value, click action
 * or unit choices after construction, while GetElement and GetSection let the row be passed on as
 * an element or wrapped in a Section of its own.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using FMProMobileLibrairie;
using FMProXml.fmx201701;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// A caption with a value beside it; a tap runs Click.
	/// </summary>
	public class StringElement : Element, IGISFarmViewElement
	{
		public enum KeyType { Default, Telephone }

		public bool center;
		protected string status;
		protected TextView _caption, _text;
		Bitmap image;
		/// <summary>
		/// Kept nullable so that, with no colour set, the layout keeps its default background;
		/// there is a setter and no getter.
		/// </summary>
		Color? releaseBackgroundColor;
		bool actAsButton;
		RootElement unit1, unit2;
		string value;

		public StringElement() : base("")
		{
		}

		public StringElement(string caption) : base(caption)
		{
		}

		public StringElement(string caption, int layoutId) : base(caption, layoutId)
		{
		}

		public StringElement(string caption, string value) : base(caption)
		{
			this.value = value;
		}

		public StringElement(string caption, string value, int layoutId) : base(caption, layoutId)
		{
			this.value = value;
		}

		public StringElement(string caption, Action clicked) : base(caption)
		{
			Click = clicked;
		}

		public StringElement(string caption, string value, KeyType keyType) : this(caption, value)
		{
		}

		public StringElement(string caption, string value, Action clicked, bool actAsButton) : this(caption, value)
		{
			Click = clicked;
			this.actAsButton = actAsButton;
		}

		public StringElement(string caption, string status, string value) : this(caption, value)
		{
			this.status = status;
		}

		public StringElement(string caption, string status, string value, int layoutId) : this(caption, value, layoutId)
		{
			this.status = status;
		}

		public string Value
		{
			get { return value; }
			set
			{
				this.value = value;
				// Before GetView there is no TextView, so the value is only kept and is shown when
				// the row is built.
				if (_text != null)
					_text.Text = value;
			}
		}

		public Color ReleaseBackgroundColor
		{
			set { releaseBackgroundColor = value; }
		}

		public RootElement Disclosure { get; set; }

		public bool WithUnits { get; set; }

		public void Init(string caption, string value)
		{
			Caption = caption;
			Value = value;
		}

		public void Init(string caption, Action clicked)
		{
			Caption = caption;
			Click = clicked;
		}

		public void Init(string caption, Action clicked, bool ActAsButton, bool DarkSkinned)
		{
			Init(caption, clicked);
			actAsButton = ActAsButton;
		}

		/// <summary>
		/// A value made of two unit choices, each shown in the row and chosen by its own tap.
		/// </summary>
		public void Init(string caption, RootElement unit1, RootElement unit2)
		{
			Caption = caption;
			this.unit1 = unit1;
			this.unit2 = unit2;
		}

		/// <summary>
		/// A link to the map: a tap runs the action given with the observation.
		/// </summary>
		public void Init(string aCaption, GISOverlay overlay)
		{
			Caption = aCaption;
		}

		public void Init(string aCaption, GISOverlay overlay, ObservationSoilTest obs, Action Click)
		{
			Init(aCaption, Click);
		}

		public void Init(string aCaption, GISOverlay overlay, ObservationPest obs, Action Click)
		{
			Init(aCaption, Click);
		}

		public void Init(string aCaption, GISOverlay overlay, ObservationOther obs, Action Click)
		{
			Init(aCaption, Click);
		}

		public void Init(string aCaption, GISOverlay overlay, ObservationWeather obs, Action Click)
		{
			Init(aCaption, Click);
		}

		public Element GetElement()
		{
			return this;
		}

		public Section GetSection()
		{
			// Each call makes a new Section, and Section.Add sets this element's Parent to it in
			// place of any earlier one.
			var section = new Section();
			section.Add(this);
			return section;
		}

		public void SetValue(string value)
		{
			Value = value;
		}

		public void SetImage(Bitmap bitmap)
		{
			image = bitmap;
		}

		public override View GetView(Context context, View convertView, ViewGroup parent)
		{
			_context = context;
			// A button row skips everything else, with no value, status, image or units, and it
			// leaves _caption and _text unset, so Value changes do not show on it.
			if (actAsButton)
			{
				var button = new Button(context) { Text = Caption };
				button.Click += (sender, e) => Selected();
				return button;
			}
			var layout = new LinearLayout(context) { Orientation = Orientation.Horizontal };
			if (releaseBackgroundColor.HasValue)
				layout.SetBackgroundColor(releaseBackgroundColor.Value);
			if (center)
				layout.SetGravity(GravityFlags.Center);
			if (image != null)
			{
				var imageView = new ImageView(context);
				imageView.SetImageBitmap(image);
				layout.AddView(imageView);
			}
			_caption = new TextView(context) { Text = Caption };
			layout.AddView(_caption);
			// The status view is added only when the status is not empty; it sits between the
			// caption and the value and no reference to it is kept.
			if (!string.IsNullOrEmpty(status))
				layout.AddView(new TextView(context) { Text = status });
			// _text is replaced on every GetView, so Value writes go to the latest row.
			_text = new TextView(context) { Text = Value };
			layout.AddView(_text);
			// Unit rows follow the value in this order: unit1, unit2, then Disclosure, which is
			// shown only when WithUnits is true.
			if (unit1 != null)
				layout.AddView(NestedView(unit1, context, layout));
			if (unit2 != null)
				layout.AddView(NestedView(unit2, context, layout));
			if (WithUnits && Disclosure != null)
				layout.AddView(NestedView(Disclosure, context, layout));
			return layout;
		}

		public override string Summary()
		{
			return Value;
		}
	}
}
