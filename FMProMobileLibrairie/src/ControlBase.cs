/*
 * Builds dismissable radio-list pickers that let the user choose a unit abbreviation from the
 * current farm's unit setup. The weight/volume/other picker places three sections in one root
 * element, and their radio indexes run on across sections: weight first, then volume, then other.
 * Offsets map that flat index back to each kind's dictionary position. The time picker uses a
 * single section. Each constructor preselects the passed unit or a farm default. A radio tap or a
 * root change runs whenSelected, which stores the chosen abbreviation, invokes UnitSelected and
 * then dismisses the root.
 */
using System;
using System.Linq;

namespace FMProMobileLibrairie
{

	/// <summary>
	/// Wraps one root element whose radio list spans weight, volume and other units, and records
	/// which kind was picked.
	/// </summary>
	public class WeightVolumeOrOtherUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview> where dismissablerootelement : IDismissableRootElement<radiogroup,section,element>, new() where radiogroup : IRadioGroup, new() where radioelement : element, IRadioElement, new() where section : ISection<element,uiview>, new()
	{
		/// <summary>
		/// Each dictionary maps an abbreviation to its position among units of that kind only, not
		/// to its flat radio index.
		/// </summary>
		System.Collections.Generic.Dictionary<string, int> WeightDict;
		System.Collections.Generic.Dictionary<string, int> VolumeDict;
		System.Collections.Generic.Dictionary<string, int> OtherDict;

		private dismissablerootelement dissRootElem;
		public delegate void onSelected();
		public WeightVolumeOrOtherUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>.onSelected UnitSelected;
		public FMProXml.fmx201701.WeightAbbreviation WeightUnitValue;
		public FMProXml.fmx201701.VolumeAbbreviation VolumeUnitValue;
		public FMProXml.fmx201701.OtherAbbreviation OtherUnitValue;
		public FMProXml.fmx201701.UnitType2 type;
		/// <summary>
		/// VolumeOffset is the weight count and OtherOffset adds the volume count. With 3 weight
		/// and 2 volume units, volume radios are 3–4 and other radios start at 5.
		/// </summary>
		private int VolumeOffset;
		private int OtherOffset;

		public WeightVolumeOrOtherUnitElement(String caption, FMProXml.fmx201701.AnyWeightVolumeOrOther o)
		{
			WeightDict = new System.Collections.Generic.Dictionary<string, int>();
			VolumeDict = new System.Collections.Generic.Dictionary<string, int>();
			OtherDict = new System.Collections.Generic.Dictionary<string, int>();

			this.dissRootElem = new dismissablerootelement();
			var group = new radiogroup();
			group.Init("", 0);
			dissRootElem.Init(caption, group, true);

			// Dictionary.Add throws if two units of the same kind share an abbreviation.
			for (var index = 0; index < Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.WeightType>().ToArray().Count(); index++)
			{
				WeightDict.Add(Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.WeightType>().ToArray()[index].Abbreviation, index);
			}
			for (var index = 0; index < Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.VolumeType>().ToArray().Count(); index++)
			{
				VolumeDict.Add(Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.VolumeType>().ToArray()[index].Abbreviation, index);
			}
			for (var index = 0; index < Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.OtherType>().ToArray().Count(); index++)
			{
				OtherDict.Add(Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.OtherType>().ToArray()[index].Abbreviation, index);
			}

			// Sections are added in the same OfType order used for the dictionaries and offsets,
			// so that flat radio indexes line up with them.
			section sec = new section();
			foreach (var unit in Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.WeightType>().ToList())
			{
				radioelement elem = new radioelement(); 
				elem.Init(unit.Abbreviation);
				sec.Add(elem);	
			}
			dissRootElem.Add(sec);

			sec = new section();
			foreach (var unit in Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.VolumeType>().ToList())
			{
				radioelement elem = new radioelement(); 
				elem.Init(unit.Abbreviation);
				sec.Add(elem);	
			}
			dissRootElem.Add(sec);

			sec = new section();
			foreach (var unit in Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.OtherType>().ToList())
			{
				radioelement elem = new radioelement(); 
				elem.Init(unit.Abbreviation);
				sec.Add(elem);	
			}
			dissRootElem.Add(sec);

			VolumeOffset = Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.WeightType>().Count();
			OtherOffset = VolumeOffset + Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.VolumeType>().Count();

			// Every element is cast to radioelement, so a tap on any unit in any section reaches
			// whenSelected.
			foreach (var sec0 in (this.dissRootElem.GetSection()))
			{
				foreach (var elm0 in sec0.GetElements())
				{
					radioelement tempRadioelement = (radioelement)elm0;
					var castedCell = (IRadioElement)tempRadioelement;
					castedCell.Tapped += () => whenSelected ();
				}
			}



			this.dissRootElem.Change = () => whenSelected();

			// if o is NULL, create a new default empty unit
			if (o == null)
			{
				o = FMProXml.fmx201701.UnitUtility.DefaultWeightOrVolumeOrOtherUnit (Settings.currentFarm);
			}
			// Converts the stored abbreviation into a flat index. For example, volume "b" at
			// dictionary position 1 with 3 weight units selects radio 4. An abbreviation absent
			// from the farm's units makes the dictionary indexer throw KeyNotFoundException.
			if (o.Item is FMProXml.fmx201701.WeightAbbreviation)
				dissRootElem.RadioSelected = WeightDict[o.Item.Value];
			if (o.Item is FMProXml.fmx201701.VolumeAbbreviation)
				dissRootElem.RadioSelected = VolumeDict[o.Item.Value] + VolumeOffset;
			if (o.Item is FMProXml.fmx201701.OtherAbbreviation)
				dissRootElem.RadioSelected = OtherDict[o.Item.Value] + OtherOffset;
		}

		private void whenSelected()
		{
			// Ranges are tested from the highest offset down. With offsets 3 and 5, index 4 fails
			// the first test, passes the second, and gives volume position 4 − 3 = 1.
			if (dissRootElem.RadioSelected >= OtherOffset)
			{
				type = FMProXml.fmx201701.UnitType2.OtherUnit;
				// Finds the abbreviation by reverse lookup on the dictionary value. Only the field
				// for the chosen kind is overwritten, so type tells which of the three fields is
				// current.
				OtherUnitValue = new FMProXml.fmx201701.OtherAbbreviation { Value = (OtherDict.First(a => a.Value == dissRootElem.RadioSelected - OtherOffset)).Key };
			}
			else if (dissRootElem.RadioSelected >= VolumeOffset)
			{
				type = FMProXml.fmx201701.UnitType2.VolumeUnit;
				VolumeUnitValue = new FMProXml.fmx201701.VolumeAbbreviation { Value = (VolumeDict.First(a => a.Value == dissRootElem.RadioSelected - VolumeOffset)).Key };
			}
			else
			{
				type = FMProXml.fmx201701.UnitType2.WeightUnit;
				WeightUnitValue = new FMProXml.fmx201701.WeightAbbreviation { Value = (WeightDict.First(a => a.Value == dissRootElem.RadioSelected)).Key };
			}

			// Runs after the value fields are set, so the handler can read the new selection.
			if (UnitSelected != null)
				UnitSelected.Invoke();

			// The picker closes only after subscribers have been notified.
			this.dissRootElem.dismiss();
		}

		/// <summary>
		/// Callers embed this root element in their own UI, since the wrapper itself is not an
		/// element.
		/// </summary>
		public dismissablerootelement GetRootElement() { return this.dissRootElem; }
	}




	public class TimeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new() where radiogroup : IRadioGroup, new() where radioelement : element, IRadioElement, new() where section : ISection<element, uiview>, new()
	{
		/// <summary>
		/// Maps each time abbreviation to its radio index. With one section, dictionary position
		/// and radio index are the same.
		/// </summary>
		System.Collections.Generic.Dictionary<string, int> UnitDict;
		private dismissablerootelement dissRootElem;

		public TimeUnitElement(String caption, FMProXml.fmx201701.AnyTime o)
		{
			UnitDict = new System.Collections.Generic.Dictionary<string, int>();

			this.dissRootElem = new dismissablerootelement();
			var group = new radiogroup();
			group.Init("", 0);
			dissRootElem.Init(caption, group, true);

			for (var index = 0; index < Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.TimeType>().ToArray().Count(); index++)
			{
				UnitDict.Add(Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.TimeType>().ToArray()[index].Abbreviation, index);
			}

			section sec = new section();
			foreach (var unit in Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.TimeType>().ToList())
			{
				radioelement elem = new radioelement(); 
				elem.Init(unit.Abbreviation);
				sec.Add(elem);	
			}
			dissRootElem.Add(sec);

			// if o is NULL, create a new default empty unit
			if (o == null)
			{
				o = FMProXml.fmx201701.UnitUtility.DefaultTimeUnit(Settings.currentFarm);
			}
			// When the value or the default has no Item, no preselection is made here.
			if (o.Item != null)
				dissRootElem.RadioSelected = UnitDict[o.Item.Value];

			// Same wiring as the weight/volume/other picker, but with only the single time
			// section.
			foreach (var sec0 in (this.dissRootElem.GetSection()))
			{
				foreach (var elm0 in sec0.GetElements())
				{
					radioelement tempRadioelement = (radioelement)elm0;
					var castedCell = (IRadioElement)tempRadioelement;
					castedCell.Tapped += () => whenSelected();
				}
			}

			this.dissRootElem.Change = () => whenSelected();
		}

		private void whenSelected()
		{
			// Finds the abbreviation whose index equals the selected radio, so the dictionary must
			// stay in section order.
			UnitValue = new FMProXml.fmx201701.TimeAbbreviation { Value = (UnitDict.First(a => a.Value == dissRootElem.RadioSelected)).Key };

			if (UnitSelected != null)
				UnitSelected.Invoke();

			this.dissRootElem.dismiss();
		}

		public dismissablerootelement GetRootElement() { return this.dissRootElem; }
		public delegate void onSelected();

		/// <summary>
		/// Optional callback fired after UnitValue is updated and before the picker is dismissed.
		/// </summary>
		public TimeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>.onSelected UnitSelected;
		public FMProXml.fmx201701.TimeAbbreviation UnitValue;
	
	}
}
