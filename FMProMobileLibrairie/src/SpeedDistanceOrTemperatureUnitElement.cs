/*
 * Builds one radio-choice list that covers the speed, distance and temperature units in the
 * current farm's setup, shown as three sections in that order under a single radio group. Three
 * dictionaries map each abbreviation to its position among units of its own kind. Two offsets turn
 * those positions into one flat index across all sections. The constructor preselects the given
 * unit, or the farm default when none is given. whenSelected maps the flat index back to a kind
 * and abbreviation, fills the matching public field, raises UnitSelected and dismisses the root
 * element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	/// <summary>
	/// Base element designed to be subclassed. Simply present a list of SpeedDistanceOrTemperature object.
	/// </summary>
	public class SpeedDistanceOrTemperatureUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview>
		where
		dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
		where radiogroup : IRadioGroup, new()
		where radioelement : element, IRadioElement, new()
		where section : ISection<element, uiview>, new()
	{
		private dismissablerootelement dissRootElem;

		public delegate void onSelected ();
		public onSelected UnitSelected;

		private Dictionary<string,int> SpeedDict = new Dictionary<string, int>();
		private Dictionary<string, int> DistanceDict = new Dictionary<string, int>();
		private Dictionary<string, int> TemperatureDict = new Dictionary<string, int>();


		public FMProXml.fmx201701.SpeedAbbreviation SpeedUnitValue;
		public FMProXml.fmx201701.DistanceAbbreviation DistanceUnitValue;
		public FMProXml.fmx201701.TemperatureAbbreviation TemperatureUnitValue;

		public UnitType2 type;

		private int DistanceOffset;
		private int TemperatureOffset;

		public SpeedDistanceOrTemperatureUnitElement (string caption, AnySpeedDistanceOrTemperature o)
		{
			dissRootElem = new dismissablerootelement ();

			var wholerg = new radiogroup ();

			wholerg.Init ("", 0);

			dissRootElem.Init (caption, wholerg, true);

			// Positions follow the order of Units filtered by kind, the same order used to build
			// the radio sections below, so a dictionary value equals the radio's position inside
			// its section. A repeated abbreviation within one kind makes Add throw.
			for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<SpeedType>().ToArray ().Count (); i++) {
				SpeedDict.Add (Settings.currentFarm.Setup.Units.OfType<SpeedType> ().ToArray () [i].Abbreviation, i);
			}

			for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<DistanceType>().ToArray ().Count (); i++) {
				DistanceDict.Add (Settings.currentFarm.Setup.Units.OfType<DistanceType> ().ToArray () [i].Abbreviation, i);
			}

			for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<TemperatureType>().ToArray ().Count (); i++) {
				TemperatureDict.Add (Settings.currentFarm.Setup.Units.OfType<TemperatureType> ().ToArray () [i].Abbreviation, i);
			}

			var speedUnits = new section ();

			foreach (SpeedType t in Settings.currentFarm.Setup.Units.OfType<SpeedType>().ToList()) {
				var unitRadio = new radioelement ();
				unitRadio.Init (t.Abbreviation);
				speedUnits.Add (unitRadio);
			}

			dissRootElem.Add (speedUnits);

			var distanceUnits = new section ();

			foreach (DistanceType v in Settings.currentFarm.Setup.Units.OfType<DistanceType>().ToList()) {
				var unitRadio = new radioelement ();
				unitRadio.Init (v.Abbreviation);
				distanceUnits.Add (unitRadio);
			}
			dissRootElem.Add (distanceUnits);

			var temperatureUnits = new section ();

			foreach (TemperatureType z in Settings.currentFarm.Setup.Units.OfType<TemperatureType>().ToList()) {
				var unitRadio = new radioelement ();
				unitRadio.Init (z.Abbreviation);
				temperatureUnits.Add (unitRadio);
			}
			dissRootElem.Add (temperatureUnits);

			// Flat index layout is speeds first, then distances, then temperatures. For example, 3
			// speed units and 2 distance units give DistanceOffset 3 and TemperatureOffset 5, so
			// flat index 4 is the second distance unit.
			DistanceOffset = Settings.currentFarm.Setup.Units.OfType<SpeedType> ().Count ();
			TemperatureOffset = Settings.currentFarm.Setup.Units.OfType<DistanceType> ().Count () + DistanceOffset;

			// The cast holds because only radioelement instances were added to these sections
			// above.
			foreach (var v in dissRootElem.GetSection()) {
				foreach (var p in v.GetElements()) {
					radioelement gr = (radioelement)p;
					IRadioElement r = gr;
					r.Tapped += () => {
						whenSelected();
					};
				}
			}

			// Both a tap on any radio and the root element's Change callback lead to the same
			// handler.
			dissRootElem.Change = () => {
				whenSelected();
			};

			// A null unit falls back to the farm's default speed, distance or temperature unit.
			if (o == null) {
				o = UnitUtility.DefaultSpeedDistanceOrTemperature (Settings.currentFarm);
			}

			// Converts the given unit to its flat index by adding the offset of its kind. An
			// abbreviation not present in the farm's units makes the dictionary lookup throw
			// KeyNotFoundException.
			if (o.Item is SpeedAbbreviation) {
				this.dissRootElem.RadioSelected = SpeedDict [o.Item.Value];
			}
			if (o.Item is DistanceAbbreviation) {
				this.dissRootElem.RadioSelected = DistanceDict [o.Item.Value] + DistanceOffset;
			}
			if (o.Item is TemperatureAbbreviation) {
				this.dissRootElem.RadioSelected = TemperatureDict [o.Item.Value] + TemperatureOffset;
			}
		}

		void whenSelected()
		{
			// Ranges are tested from the highest offset down, so each index falls in exactly one
			// kind. With offsets 3 and 5, index 6 becomes temperature position 1 and index 2
			// becomes speed position 2. Only the field for the chosen kind is replaced; the other
			// two keep their earlier values.
			if (this.dissRootElem.RadioSelected >= TemperatureOffset) {
				type = UnitType2.TemperatureUnit;
				TemperatureUnitValue = new TemperatureAbbreviation {
					Value = TemperatureDict.First (a => a.Value == this.dissRootElem.RadioSelected - TemperatureOffset).Key,
				};
			} else if (this.dissRootElem.RadioSelected >= DistanceOffset) {
				type = UnitType2.DistanceUnit;
				DistanceUnitValue = new DistanceAbbreviation {
					Value = DistanceDict.First (a => a.Value == this.dissRootElem.RadioSelected - DistanceOffset).Key,
				};
			} else {
				type = UnitType2.SpeedUnit;
				SpeedUnitValue = new SpeedAbbreviation {
					Value = SpeedDict.First (a => a.Value == this.dissRootElem.RadioSelected).Key,
				};
			}
			// Listeners run before dismiss and can read type together with the matching value
			// field.
			if (UnitSelected != null)
				UnitSelected ();

			dissRootElem.dismiss ();
		}

		public dismissablerootelement GetRootElement ()
		{
			return dissRootElem;
		}
	}
}
