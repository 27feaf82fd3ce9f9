/*
 * Builds a radio list of time units, area units or both, taken from the current farm's setup
 * according to the TimeOrAreaSelection passed in. In Both mode, a time section comes first and an
 * area section follows. Dictionaries map each abbreviation to its position within its kind.
 * AreaOffset marks where area entries start in the flat radio index: the time-unit count when
 * times are listed, and zero for area-only. The constructor preselects the given unit, or a
 * default, and substitutes a default of a listed kind when the given unit's kind is not shown.
 * whenSelected turns the flat index back into a kind and abbreviation, raises UnitSelected and
 * dismisses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	/// <summary>
	/// Base element designed to be subclassed. Simply present a list of areaOrTime object.
	/// </summary>
	public class TimeOrAreaUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview>
		where
		dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
		where radiogroup : IRadioGroup, new()
		where radioelement : element, IRadioElement, new()
		where section : ISection<element, uiview>, new()
	{
		private dismissablerootelement dissRootElem;

		public enum TimeOrAreaSelection
		{
			TimeOnly,
			AreaOnly,
			Both
		}

		public delegate void onSelected ();

		public onSelected UnitSelected;

		private Dictionary<string,int> TimeDict = new Dictionary<string, int>();
		private Dictionary<string, int> AreaDict = new Dictionary<string, int>();

		public AreaAbbreviation AreaUnitValue;
		public TimeAbbreviation TimeUnitValue;

		public UnitType2 type;

		private int AreaOffset;
		private TimeOrAreaSelection wovs;

		public TimeOrAreaUnitElement (string caption, AnyAreaOrTime o, TimeOrAreaSelection sel = TimeOrAreaSelection.Both)
		{

			dissRootElem = new dismissablerootelement ();

			var wholerg = new radiogroup ();

			wholerg.Init ("", 0);

			dissRootElem.Init (caption, wholerg, true);

			wovs = sel;
			switch (sel) {
			case TimeOrAreaSelection.TimeOnly:
				for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<TimeType>().ToArray ().Count (); i++) {
					TimeDict.Add (Settings.currentFarm.Setup.Units.OfType<TimeType>().ToArray () [i].Abbreviation, i);
				}
				var cropsinunitType = new section ();

				foreach (TimeType l in Settings.currentFarm.Setup.Units.OfType<TimeType>().ToList()) {
					var unitRadio = new radioelement ();
					unitRadio.Init (l.Abbreviation);
					cropsinunitType.Add (unitRadio);
				}
				dissRootElem.Add (cropsinunitType);
				// AreaOffset equals the time-unit count, so every listed index (0 to count-1) is
				// below it and whenSelected always takes the time branch.
				AreaOffset = Settings.currentFarm.Setup.Units.OfType<TimeType> ().Count ();
				break;
			case TimeOrAreaSelection.AreaOnly:
				for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<AreaType>().ToArray ().Count (); i++) {
					AreaDict.Add (Settings.currentFarm.Setup.Units.OfType<AreaType>().ToArray () [i].Abbreviation, i);
				}

				var cropsinunitType2 = new section ();

				foreach (AreaType areaType in Settings.currentFarm.Setup.Units.OfType<AreaType>().ToList()) {
					var unitRadio = new radioelement ();
					unitRadio.Init (areaType.Abbreviation);
					cropsinunitType2.Add (unitRadio);
				}
				dissRootElem.Add (cropsinunitType2);
				// Area indices start at zero, so every listed index is at or above AreaOffset and
				// maps to an area unit.
				AreaOffset = 0;
				break;
			case TimeOrAreaSelection.Both:
				for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<TimeType>().ToArray ().Count (); i++) {
					TimeDict.Add (Settings.currentFarm.Setup.Units.OfType<TimeType>().ToArray () [i].Abbreviation, i);
				}

				for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<AreaType>().ToArray ().Count (); i++) {
					AreaDict.Add (Settings.currentFarm.Setup.Units.OfType<AreaType>().ToArray () [i].Abbreviation, i);
				}
					
				var cropsinunitTime = new section ();

				foreach (TimeType l in Settings.currentFarm.Setup.Units.OfType<TimeType>().ToList()) {
					var unitRadio = new radioelement ();
					unitRadio.Init (l.Abbreviation);
					cropsinunitTime.Add (unitRadio);
				}
				dissRootElem.Add (cropsinunitTime);
				var cropsinunitArea = new section ();

				foreach (AreaType areaType in Settings.currentFarm.Setup.Units.OfType<AreaType>().ToList()) {
					var unitRadio = new radioelement ();
					unitRadio.Init (areaType.Abbreviation);
					cropsinunitArea.Add (unitRadio);
				}
				dissRootElem.Add (cropsinunitArea);

				// Area entries follow the time entries. With 4 time units, flat index 5 maps to
				// area position 1.
				AreaOffset = Settings.currentFarm.Setup.Units.OfType<TimeType> ().Count ();
				break;
			default:
				break;
			}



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

			// Without a given unit, TimeOnly takes the default time unit. AreaOnly and Both take
			// the default area unit.
			if (o == null) {
				switch (sel) {

				case TimeOrAreaSelection.TimeOnly:
					o = UnitUtility.DefaultAreaOrTimeUnit (false, Settings.currentFarm);
					break;
				case TimeOrAreaSelection.AreaOnly:
					o = UnitUtility.DefaultAreaOrTimeUnit (true, Settings.currentFarm);
					break;
				case TimeOrAreaSelection.Both:
					o = UnitUtility.DefaultAreaOrTimeUnit (true, Settings.currentFarm);
					break;
				default:
					break;
				}	
			}

			// A time unit given while only areas are listed cannot be shown, so the farm's default
			// area unit is preselected instead.
			if (o.Item is TimeAbbreviation) {
				if (sel != TimeOrAreaSelection.AreaOnly) {
					dissRootElem.RadioSelected = TimeDict [o.Item.Value];
				} else {
					dissRootElem.RadioSelected = AreaDict [UnitUtility.DefaultAreaOrTimeUnit (true, Settings.currentFarm).Item.Value];
				}
			}
			// An area unit in TimeOnly mode is replaced by the default time unit. Otherwise its
			// position is shifted by AreaOffset, which is zero in AreaOnly mode. A missing
			// abbreviation makes the lookup throw.
			if (o.Item is AreaAbbreviation) {
				switch (sel) {
				case TimeOrAreaSelection.TimeOnly:
					dissRootElem.RadioSelected = TimeDict [UnitUtility.DefaultAreaOrTimeUnit (false, Settings.currentFarm).Item.Value];
					break;
				default:
					dissRootElem.RadioSelected = AreaDict [o.Item.Value] + AreaOffset;
					break;
				}
			}

		}

		void whenSelected()
		{
			// Indices at or past AreaOffset are area units and are shifted back by the offset.
			// Lower indices are time positions used as they are. Only the field for the chosen
			// kind is replaced.
			if (dissRootElem.RadioSelected >= AreaOffset) {
				type = UnitType2.AreaUnit;
				AreaUnitValue = new AreaAbbreviation {
					Value = AreaDict.First (a => a.Value == this.dissRootElem.RadioSelected - AreaOffset).Key,
				};
			} else {
				type = UnitType2.TimeUnit;
				TimeUnitValue = new TimeAbbreviation {
					Value = TimeDict.First (a => a.Value == this.dissRootElem.RadioSelected).Key,
				};
			}

			// Listeners run before dismiss and can read type together with the matching value
			// field.
			if (null != UnitSelected) {
				UnitSelected ();
			}
			dissRootElem.dismiss ();
		}

		public dismissablerootelement GetRootElement ()
		{
			return dissRootElem;
		}
		public element GetElement ()
		{
			// Forwards to the root element's own GetElement.
			return dissRootElem.GetElement ();
		}
	}
}
