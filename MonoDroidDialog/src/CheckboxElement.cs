/*
 * Shows a caption with a check box, plus optional status and text lines under it, and keeps the
 * bool Value in step with the box both ways: the setter pushes into the box, and the box's change
 * handler writes back. A row tap goes through Selected, which flips Value and then runs the base
 * Click and Tapped handlers. A tap on the box itself runs them from its handler. The typed Init
 * overloads store one record of the library's input types in a shared field, and the typed getters
 * read it back.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using FMProMobileLibrairie;
using FMProXml.fmx201701;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// A caption with a check box; a tap on the row or on the box turns Value over.
	/// </summary>
	public class CheckboxElement : Element, ICheckboxElement<Section>
	{
		public string Group;
		protected string status, text;
		/// <summary>
		/// Points at the box built by the most recent GetView. It is null until a view exists, so
		/// Value can be set before the row is shown.
		/// </summary>
		CheckBox _checkbox;
		bool value;
		object input;

		public CheckboxElement() : base("")
		{
		}

		public CheckboxElement(string caption, bool value) : base(caption)
		{
			this.value = value;
		}

		public CheckboxElement(string caption, bool value, string group, int layoutId) : base(caption, layoutId)
		{
			this.value = value;
			Group = group;
		}

		public CheckboxElement(string caption, bool value, string status, string text) : this(caption, value, status, text, 0)
		{
		}

		public CheckboxElement(string caption, bool value, string status, string text, int layoutId) : base(caption, layoutId)
		{
			this.value = value;
			this.status = status;
			this.text = text;
		}

		public bool Value
		{
			get { return value; }
			set
			{
				this.value = value;
				// Writes the box only when it differs, so setting the value it already holds
				// raises no CheckedChange and no second notification.
				if (_checkbox != null && _checkbox.Checked != value)
					_checkbox.Checked = value;
			}
		}

		public void Init(string caption, bool value)
		{
			Caption = caption;
			Value = value;
		}

		public void Init(string caption, bool value, bool standard)
		{
			Init(caption, value);
		}

		/// <summary>
		/// Wraps this element alone in a new Section on each call.
		/// </summary>
		public Section GetSection()
		{
			var section = new Section();
			section.Add(this);
			return section;
		}

		/// <summary>
		/// The input or record line the box stands for, given to the matching Init and returned by
		/// the matching getter.
		/// </summary>
		void Init(string caption, bool value, object input)
		{
			Init(caption, value);
			this.input = input;
		}

		public void Init(string caption, bool value, Seed s) { Init(caption, value, (object)s); }
		public void Init(string caption, bool value, Fertilizer s) { Init(caption, value, (object)s); }
		public void Init(string caption, bool value, Pesticide s) { Init(caption, value, (object)s); }
		public void Init(string caption, bool value, Manure s) { Init(caption, value, (object)s); }
		public void Init(string caption, bool value, OtherInput s) { Init(caption, value, (object)s); }
		public void Init(string caption, bool value, SeedingSeed s) { Init(caption, value, (object)s); }
		public void Init(string caption, bool value, FertilizingFertilizer s) { Init(caption, value, (object)s); }
		public void Init(string caption, bool value, PestControlPesticide s) { Init(caption, value, (object)s); }
		public void Init(string caption, bool value, ManureSpreadingManure s) { Init(caption, value, (object)s); }
		public void Init(string caption, bool value, OtherOperationInput s) { Init(caption, value, (object)s); }
		public void Init(string caption, bool value, PestObserved s) { Init(caption, value, (object)s); }

		/// <summary>
		/// Each getter returns null when nothing was stored or the stored object is of another
		/// type. For example, after Init with a Seed, GetFertilizer gives null and GetSeed gives
		/// the Seed.
		/// </summary>
		public Seed GetSeed() { return input as Seed; }
		public Fertilizer GetFertilizer() { return input as Fertilizer; }
		public Pesticide GetPesticide() { return input as Pesticide; }
		public Manure GetManure() { return input as Manure; }
		public OtherInput GetOtherInput() { return input as OtherInput; }
		public SeedingSeed GetSeedingSeed() { return input as SeedingSeed; }
		public FertilizingFertilizer GetFertilizingFertilizer() { return input as FertilizingFertilizer; }
		public PestControlPesticide GetPestControlPesticide() { return input as PestControlPesticide; }
		public ManureSpreadingManure GetManureSpreadingManure() { return input as ManureSpreadingManure; }
		public OtherOperationInput GetOtherOperationInput() { return input as OtherOperationInput; }
		public PestObserved GetPestObserved() { return input as PestObserved; }

		public override View GetView(Context context, View convertView, ViewGroup parent)
		{
			_context = context;
			var layout = new LinearLayout(context) { Orientation = Orientation.Horizontal };
			_checkbox = new CheckBox(context) { Checked = value };
			_checkbox.CheckedChange += (sender, e) =>
			{
				// This comparison stops a loop. When Selected sets Value, the setter checks the
				// box, and this handler then sees the value already stored and skips
				// base.Selected, so Click and Tapped run once per tap.
				if (e.IsChecked != value)
				{
					value = e.IsChecked;
					// base.Selected calls Element.Selected, not this class's override, so a tap on
					// the box itself does not flip the value a second time.
					base.Selected();
				}
				(context as Android.App.Activity)?.InvalidateOptionsMenu();
			};
			layout.AddView(_checkbox);
			var texts = new LinearLayout(context) { Orientation = Orientation.Vertical };
			texts.AddView(new TextView(context) { Text = Caption });
			// Status and text lines are added only when non-empty. With neither, the row shows
			// only the caption beside the box.
			if (!string.IsNullOrEmpty(status))
				texts.AddView(new TextView(context) { Text = status });
			if (!string.IsNullOrEmpty(text))
				texts.AddView(new TextView(context) { Text = text });
			layout.AddView(texts);
			return layout;
		}

		public override void Selected()
		{
			Value = !value;
			base.Selected();
		}
	}

	public class BooleanElement : CheckboxElement
	{
		public BooleanElement(string caption, bool value) : base(caption, value)
		{
		}

		/// <summary>
		/// The int layoutId picks the group constructor, so Group is the empty string here.
		/// </summary>
		public BooleanElement(string caption, bool value, int layoutId) : base(caption, value, "", layoutId)
		{
		}
	}
}
