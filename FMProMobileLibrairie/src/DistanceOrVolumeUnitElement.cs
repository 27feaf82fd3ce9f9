using System;
using System.Linq;
using System.Collections.Generic;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	/// <summary>
	/// Controller for user selection of distance units or volume units.
	/// </summary>
	public class DistanceOrVolumeUnitElement <dismissablerootelement, radiogroup, element, radioelement, section, uiview> 
		where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
		where radiogroup : IRadioGroup, new()
		where radioelement : element, IRadioElement, new()
		where section : ISection<element, uiview>, new()
	{
		private dismissablerootelement dissRootElem;
		public delegate void onSelected();
		public onSelected UnitSelected;

		public DistanceAbbreviation DistanceUnitValue;
		public VolumeAbbreviation VolumeUnitValue;
		public UnitType2 type;
		private Dictionary<string, int> DistanceDict = new Dictionary<string, int>();
		private Dictionary<string, int> VolumeDict = new Dictionary<string, int>();
		public enum DistanceOrVolumeSelection
		{
			DistanceOnly,
			VolumeOnly,
			Both
		}
		private DistanceOrVolumeSelection wovs;
		private int VolumeOffset = 0;
		/*
		 * We are using distance, volume unit submenus where they may have been multiple sub-menus
		 * We flatten the structure by reading distance then offseting the volume units - so the RadioSelected picks up the correct unit.
		 * We permit the calling method to define whether they need distance, volume or both.
		 */
		public DistanceOrVolumeUnitElement(string caption, AnyVolumeOrDistance o, DistanceOrVolumeSelection sel = DistanceOrVolumeSelection.Both)
		{
			//Root element
			dissRootElem = new dismissablerootelement ();
			var unitsRadioGroup = new radiogroup ();
			unitsRadioGroup.Init ("", 0);
			dissRootElem.Init (caption, unitsRadioGroup, true);

			wovs = sel;
			switch (sel) {
			case DistanceOrVolumeSelection.DistanceOnly:
				// The dictionary maps each abbreviation to its position. Add throws if two units
				// share an abbreviation.
				for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<DistanceType> ().ToArray ().Count (); i++) {
					DistanceDict.Add (Settings.currentFarm.Setup.Units.OfType<DistanceType> ().ToArray () [i].Abbreviation, i);
				}
				var DistUnitsSection = new section ();
				//Fill root element w/ RadioButtons to select distance unit
				foreach (DistanceType d in Settings.currentFarm.Setup.Units.OfType<DistanceType>().ToList())
				{
					var unitElement = new radioelement ();
					unitElement.Init (d.Abbreviation);
					DistUnitsSection.Add (unitElement);
				}
				dissRootElem.Add (DistUnitsSection);
				// Volume indices start right after the distance units. The offset is kept in this
				// mode too, so a selection is never read as volume.
				VolumeOffset = Settings.currentFarm.Setup.Units.OfType<DistanceType>().Count();
				break;
			case DistanceOrVolumeSelection.VolumeOnly:
				for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<VolumeType> ().ToArray ().Count (); i++) {
					VolumeDict.Add (Settings.currentFarm.Setup.Units.OfType<VolumeType> ().ToArray () [i].Abbreviation, i);
				}
				
				var VolUnitsSection = new section ();
				//Fill root element w/ RadioButtons to select volume unit
				foreach (VolumeType v in Settings.currentFarm.Setup.Units.OfType<VolumeType>().ToList())
				{
					var unitElement = new radioelement ();
					unitElement.Init (v.Abbreviation);
					VolUnitsSection.Add (unitElement);
				}
				dissRootElem.Add (VolUnitsSection);
				// Only volume units are listed, so their radio indices equal their dictionary
				// indices.
				VolumeOffset = 0;
				break;
			case DistanceOrVolumeSelection.Both:
				for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<DistanceType>().ToArray().Count(); i++) {
					DistanceDict.Add (Settings.currentFarm.Setup.Units.OfType<DistanceType>().ToArray()[i].Abbreviation, i);
				}
				for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<VolumeType>().ToArray().Count(); i++) {
					VolumeDict.Add (Settings.currentFarm.Setup.Units.OfType<VolumeType>().ToArray()[i].Abbreviation, i);
				}
				var DistUnitsSection2 = new section ();
				//Fill root element w/ RadioButtons to select distance unit
				foreach (DistanceType d in Settings.currentFarm.Setup.Units.OfType<DistanceType>().ToList())
				{
					var unitElement = new radioelement ();
					unitElement.Init (d.Abbreviation);
					DistUnitsSection2.Add (unitElement);
				}
				dissRootElem.Add (DistUnitsSection2);
				var VolUnitsSection2 = new section ();
				//Fill root element w/ RadioButtons to select volume unit
				foreach (VolumeType v in Settings.currentFarm.Setup.Units.OfType<VolumeType>().ToList())
				{
					var unitElement = new radioelement ();
					unitElement.Init (v.Abbreviation);
					VolUnitsSection2.Add (unitElement);
				}
				dissRootElem.Add (VolUnitsSection2);
				// Distance rows come first, so volume radio indices are shifted by the number of
				// distance units.
				VolumeOffset = Settings.currentFarm.Setup.Units.OfType<DistanceType>().Count();
				break;
			}

			foreach (var unitSection in dissRootElem.GetSection())
			{
				foreach (var a in unitSection.GetElements())
				{
					// Every element added above is a radioelement, so this cast holds.
					var radio = (radioelement)a;
					(radio as IRadioElement).Tapped += () => whenSelected ();
				}
			}

			// A change of selection on the root goes through the same handler as a tap on a row.
			dissRootElem.Change = delegate {
				whenSelected();
			};

			//use the farm's default unit when none is given
			if (o == null) {
				switch (sel) {
				case DistanceOrVolumeSelection.DistanceOnly:
					o = FMProXml.fmx201701.UnitUtility.DefaultVolumeOrDistanceUnit(false, Settings.currentFarm);			
					break;
				case DistanceOrVolumeSelection.VolumeOnly:
					o = FMProXml.fmx201701.UnitUtility.DefaultVolumeOrDistanceUnit(true, Settings.currentFarm);			
					break;
				case DistanceOrVolumeSelection.Both:
					// When both kinds are listed, the farm's default volume unit is preselected.
					o = FMProXml.fmx201701.UnitUtility.DefaultVolumeOrDistanceUnit(true, Settings.currentFarm);			
					break;
				}
			}

			// The preselected index follows the flattened numbering: distance units take 0 to n-1
			// and volume units follow from VolumeOffset. For example, with 3 distance and 2 volume
			// units, the second volume unit is index 4.
			if (o.Item is DistanceAbbreviation) {
				if (sel != DistanceOrVolumeSelection.VolumeOnly) {
					dissRootElem.RadioSelected = DistanceDict[o.Item.Value];
				} else {
					// A distance unit given for a volume-only picker is replaced by the farm's
					// default volume unit. The dictionary lookup throws if that abbreviation is
					// not among the listed units.
					dissRootElem.RadioSelected = VolumeDict[FMProXml.fmx201701.UnitUtility.DefaultVolumeOrDistanceUnit(true, Settings.currentFarm).Item.Value];
				}
			}
			if (o.Item is VolumeAbbreviation) {
				if (sel != DistanceOrVolumeSelection.DistanceOnly) {
					// With 3 distance units, the volume unit at dictionary index 1 is selected as
					// radio 4. In VolumeOnly mode the offset is 0, so the index is unchanged.
					dissRootElem.RadioSelected = VolumeDict[o.Item.Value] + VolumeOffset;
				} else {
					// A volume unit given for a distance-only picker falls back to the farm's
					// default distance unit.
					dissRootElem.RadioSelected = DistanceDict[FMProXml.fmx201701.UnitUtility.DefaultVolumeOrDistanceUnit(false, Settings.currentFarm).Item.Value];
				}
			}
		}

		/// <summary>
		/// Preserves the user's selection.
		/// </summary>
		private void whenSelected()
		{
			//preserve user's input
			if (dissRootElem.RadioSelected >= VolumeOffset) {
				type = UnitType2.VolumeUnit;
				// Subtracting the offset turns the flat radio index back into the volume
				// dictionary index. For example, 4 - 3 = 1.
				VolumeUnitValue = new VolumeAbbreviation { Value = VolumeDict.First(a=>a.Value==dissRootElem.RadioSelected - VolumeOffset).Key };
			} else {
				type = UnitType2.DistanceUnit;
				DistanceUnitValue = new DistanceAbbreviation { Value = DistanceDict.First(a=>a.Value == dissRootElem.RadioSelected).Key };

			}
			//call onSelected
			if (UnitSelected!=null)
				UnitSelected();
			//Dismiss the view
			dissRootElem.dismiss();
		}

		/// <summary>
		/// Gets the root element of the VolumeUnitElement
		/// </summary>
		public dismissablerootelement GetRootElement() {
			return dissRootElem;
		}
	}
}
