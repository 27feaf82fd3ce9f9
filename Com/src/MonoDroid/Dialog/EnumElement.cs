/*
 * Presents an enum as a radio list in which each enum name becomes a localized radio item. Every
 * tap on an item, and every group change, copies the selected index into EnumValue and then calls
 * the optional EnumSelected callback.
 */
using System;
using System.Linq;
using FMProMobileLibrairie;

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
	using System.Linq;

	public class EnumElement : RootElement, FMProMobileLibrairie.IEnumElement<Section>
	{
		private Com.Lorlemex.Rplusm.App.PortableViewController myViewController;

		public EnumElement() : base("", new RadioGroup("", 0))
		{
		}

		public void Init(string caption, Type e, int selected)
		{
			base.Caption = caption;
			Section section = new Section();
            // Items follow Enum.GetNames order, which is sorted by the constants' unsigned values.
            // EnumValue is therefore a position in that list, and it matches the enum constant
            // only when the values run 0, 1, 2 without gaps.
            section.Add(System.Enum.GetNames(e).Select(l => new RadioElement(strings.Get(l))));
            base.Add(section);
			// base[0] is the section just added only when the element had no section before. A
			// second Init call appends another section but still hooks only the first one.
			foreach (RadioElement el in base[0])
			{
				el.Tapped += () => { whenSelected(); };
			}
			base.Change = () => { whenSelected(); };
			base.RadioSelected = selected;
			this.EnumValue = GetEnumValue();
		}

		public int EnumValue { get; set; }

		public FMProMobileLibrairie.onSelected EnumSelected { get; set; }

		public Section GetSection()
		{
			Section sec = new Section();
			sec.Add(this);
			
			return sec;
		}
		
		
		/// <summary>
		/// This constructor preselects the given index and sets EnumValue to it until a new choice
		/// is made.
		/// </summary>
		public EnumElement(string caption, Type e, int selected) : base(caption, new RadioGroup("", selected))
		{
			this.EnumValue = GetEnumValue();
			Section section = new Section();
			section.Add(System.Enum.GetNames(e).Select(l => new RadioElement(strings.Get(l))));
			base.Add(section);
			foreach (RadioElement el in base[0])
			{
				el.Tapped += () => { whenSelected(); };
			}
			base.Change = () => { whenSelected(); };
		}			
		
		private int GetEnumValue()
		{
			return RadioSelected;
		}
		
		private void whenSelected()
		{
			this.EnumValue = GetEnumValue();
			if (EnumSelected != null) 
			{
				EnumSelected();	
			}
		}

	}
}
