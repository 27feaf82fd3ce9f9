/*
 * Treats a list of sections as a row that either opens them as a screen or, when its group is a
 * RadioGroup, works as one choice among the RadioElements found across all the sections. The
 * chosen position is the RadioGroup's Selected index, counted over the radios in section order.
 * Summary maps that index back to a caption, and SetValue writes it into the value TextView that
 * GetView keeps. Choose is reached from the choice list or from a RadioElement tap: it updates the
 * index and the row, runs the radio's own handler and Change, then closes the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// A row that stands for a screen of sections. With a RadioGroup it is a choice: the row shows
	/// the chosen RadioElement and a tap lists the choices; otherwise a tap opens its sections as a
	/// new screen, unless createOnSelected takes the tap.
	/// </summary>
	public class RootElement : Element, IEnumerable<Section>
	{
		List<Section> sections = new List<Section>();
		/// <summary>
		/// Only a RadioGroup turns on choice behaviour; a plain Group, or null, acts the same as
		/// having no group.
		/// </summary>
		Group group;
		Bitmap image;
		bool noMarge;
		/// <summary>
		/// Set true only by a cancel of the choice list, and reset to false when a list opens or a
		/// choice is made; it is read through GetGroupCancel.
		/// </summary>
		bool groupCancel;
		AlertDialog dialog;
		protected TextView _value;

		public Func<RootElement, View> createOnSelected;
		public RootElementType type;
		public bool multiline;

		public RootElement() : base("")
		{
		}

		public RootElement(string caption) : base(caption)
		{
		}

		public RootElement(string caption, Group group) : base(caption)
		{
			this.group = group;
		}

		public RootElement(string caption, Bitmap image) : base(caption)
		{
			this.image = image;
		}

		public void Init(string caption, RadioGroup rg)
		{
			Caption = caption;
			group = rg;
		}

		public void Init(string caption, RadioGroup rg, bool noMarge)
		{
			Init(caption, rg);
			this.noMarge = noMarge;
		}

		string title;
		public string Title
		{
			get { return title ?? Caption; }
			set { title = value; }
		}

		public string Status { get; set; }

		public Action Change { get; set; }

		public Section this[int index]
		{
			get { return sections[index]; }
		}

		public int Count
		{
			get { return sections.Count; }
		}

		public int RadioSelected
		{
			// Without a RadioGroup, reads give 0 and writes only refresh the row.
			get { return group is RadioGroup ? ((RadioGroup)group).Selected : 0; }
			set
			{
				if (group is RadioGroup)
					((RadioGroup)group).Selected = value;
				SetValue();
			}
		}

		public void Add(Section section)
		{
			if (section == null)
				return;
			// The section's Parent is set to this root, which RadioElement reaches as
			// Parent.Parent to find the choice it belongs to.
			section.Parent = this;
			sections.Add(section);
		}

		public void Add(IEnumerable<Section> newSections)
		{
			foreach (var section in newSections)
				Add(section);
		}

		public void Clear()
		{
			sections.Clear();
		}

		public List<Section> GetSection()
		{
			return sections;
		}

		public Element GetElement()
		{
			return this;
		}

		public bool GetGroupCancel()
		{
			return groupCancel;
		}

		public void SetImageAndText(Bitmap image, string text)
		{
			this.image = image;
			Status = text;
			SetValue();
		}

		IEnumerable<RadioElement> Radios()
		{
			// Flattens the sections in order and keeps only RadioElements, so other rows don't
			// count toward indices: with sections [A, text, B] and [C], C has index 2.
			return sections.SelectMany(s => s.Elements).OfType<RadioElement>();
		}

		public override string Summary()
		{
			if (group is RadioGroup)
			{
				// An index past the end, or a negative one, gives null here, so the row shows an
				// empty string.
				var chosen = Radios().ElementAtOrDefault(RadioSelected);
				return chosen == null ? "" : chosen.Caption;
			}
			return Status ?? "";
		}

		/// <summary>
		/// Shows the current summary in the row.
		/// </summary>
		public void SetValue()
		{
			// Before GetView there is no value view, so nothing is shown; the next GetView reads
			// Summary anyway.
			if (_value != null)
				_value.Text = Summary();
		}

		public override View GetView(Context context, View convertView, ViewGroup parent)
		{
			_context = context;
			// A new layout is built on each call, so _value points at the most recent row;
			// multiline puts the caption above the value instead of beside it.
			var layout = new LinearLayout(context) { Orientation = multiline ? Orientation.Vertical : Orientation.Horizontal };
			if (!noMarge)
				layout.SetPadding(10, 0, 10, 0);
			if (image != null)
			{
				var imageView = new ImageView(context);
				imageView.SetImageBitmap(image);
				layout.AddView(imageView);
			}
			layout.AddView(new TextView(context) { Text = Caption });
			_value = new TextView(context) { Text = Summary() };
			if (!multiline)
				_value.SetSingleLine(true);
			layout.AddView(_value);
			return layout;
		}

		public override void Selected()
		{
			// createOnSelected takes the tap whatever the group is, and OnTapped runs after every
			// branch.
			if (createOnSelected != null)
				createOnSelected(this);
			else if (group is RadioGroup)
				ShowChoices();
			else
				DialogActivity.Show(_context, this);
			OnTapped();
		}

		void ShowChoices()
		{
			groupCancel = false;
			var builder = new AlertDialog.Builder(_context);
			builder.SetTitle(Caption);
			// The item positions follow the Radios() order, so e.Which is the same index that
			// Choose expects.
			builder.SetItems(Radios().Select(r => r.Caption).ToArray(), (sender, e) => Choose(e.Which));
			dialog = builder.Create();
			// Only a cancel sets the flag, such as back or a touch outside the list; picking an
			// item closes the list through dismiss without a cancel.
			dialog.CancelEvent += (sender, e) => { groupCancel = true; };
			dialog.Show();
		}

		/// <summary>
		/// Makes the radio element at this index (over all sections) the choice: the selection and
		/// the row change first, then the element's handlers run, then Change, and the list closes.
		/// </summary>
		internal void Choose(int index)
		{
			// Any index outside the radios, including -1 from an unknown radio, does nothing.
			var radio = Radios().ElementAtOrDefault(index);
			if (radio == null)
				return;
			groupCancel = false;
			// This goes through RadioSelected so that the row text changes before the handlers
			// run.
			RadioSelected = index;
			radio.Chosen();
			if (Change != null)
				Change();
			dismiss();
		}

		internal void Choose(RadioElement radio)
		{
			// A radio that is not in this root's sections gives -1, which Choose ignores.
			Choose(Radios().ToList().IndexOf(radio));
		}

		internal bool HasRadioGroup
		{
			get { return group is RadioGroup; }
		}

		public void dismiss()
		{
			if (dialog != null)
			{
				dialog.Dismiss();
				// Cleared so that a second dismiss, or one with no list open, does nothing.
				dialog = null;
			}
		}

		public IEnumerator<Section> GetEnumerator()
		{
			return sections.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return sections.GetEnumerator();
		}
	}
}
