/*
 * Upgrades unit-of-measure data from the fmx201303 types to the fmx201401 types and supplies a
 * fixed list of built-in units. The array overload first builds the built-in weight, volume, area,
 * distance, temperature, pressure, time, speed and other units. It then passes each old custom
 * unit through the single-unit overload, which dispatches on runtime type to a per-kind converter;
 * that converter maps the old enum reference unit to a new abbreviation through the enum
 * overloads. The Any* overloads upgrade unit references elsewhere, either by testing whether the
 * old item is an enum or a string or by reading its choice tag. They send enum values through the
 * same mappings. All methods are static and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201401
{
	/// <summary>
	/// Every member is an overload named Convert, so the static type of the argument at the call
	/// site picks the overload; adding an overload for a base or derived fmx201303 type can change
	/// which one existing calls bind to.
	/// </summary>
	public static class UnitTypeExtensions
	{
		/// <summary>
		/// Returns the built-in units first, then the converted old units in their original order.
		/// A null or empty input yields only the built-ins. Old entries are appended without
		/// checking abbreviations, so an old custom unit that shares an abbreviation with a
		/// built-in appears twice in the result.
		/// </summary>
		public static UnitType[] Convert(this fmx201303.UnitType[] lstOld)
		{
			var opts = new List<UnitType>();

			#region Custom Units
			// Weight entries: lb is the one plain WeightType with no factor, and every
			// WeightCustom names a factor and a reference abbreviation that leads back to lb. For
			// example, mg refers to g (0.001), g to kg (0.001) and kg to lb (2.20462262), so mg
			// reaches lb in three steps. Renaming an abbreviation here means updating every entry
			// that references it.
			opts.Add(new WeightCustom
			{
				Name = "Hundredweight/Quintal",
				Abbreviation = "cwt",
				ConversionFactor = 100,
				ConversionFactorUnit = new WeightCustomConversionFactorUnit { WeightAbbrev = (WeightAbbreviation)"lb" },
			});
			opts.Add(new WeightCustom
			{
				Name = "Gram/Gramme",
				Abbreviation = "g",
				ConversionFactor = 0.0010000000M,
				ConversionFactorUnit = new WeightCustomConversionFactorUnit { WeightAbbrev = (WeightAbbreviation)"kg" },
			});
			opts.Add(new WeightCustom
			{
				Name = "Kilogram/Kilogramme",
				Abbreviation = "kg",
				ConversionFactor = 2.2046226200M,
				ConversionFactorUnit = new WeightCustomConversionFactorUnit { WeightAbbrev = (WeightAbbreviation)"lb" },
			});
			opts.Add(new WeightType
			{
				Name = "Pound/Livre",
				Abbreviation = "lb",
			});
			opts.Add(new WeightCustom
			{
				Name = "Milligram/Milligramme",
				Abbreviation = "mg",
				ConversionFactor = 0.0010000000M,
				ConversionFactorUnit = new WeightCustomConversionFactorUnit { WeightAbbrev = (WeightAbbreviation)"g" },
			});
			opts.Add(new WeightCustom
			{
				Name = "Ounce/Once",
				Abbreviation = "oz",
				ConversionFactor = 0.0625000000M,
				ConversionFactorUnit = new WeightCustomConversionFactorUnit { WeightAbbrev = (WeightAbbreviation)"lb" },
			});
			// Short ton and its French-labelled twin below carry the same factor under different
			// abbreviations; "sh tn" is also the exact string the WeightEnum conversion returns
			// for shtn, so the two must stay identical.
			opts.Add(new WeightCustom
			{
				Name = "Short ton",
				Abbreviation = "ton",
				ConversionFactor = 2000,
				ConversionFactorUnit = new WeightCustomConversionFactorUnit { WeightAbbrev = (WeightAbbreviation)"lb" },
			});
			opts.Add(new WeightCustom
			{
				Name = "Tonne courte",
				Abbreviation = "sh tn",
				ConversionFactor = 2000,
				ConversionFactorUnit = new WeightCustomConversionFactorUnit { WeightAbbrev = (WeightAbbreviation)"lb" },
			});
			// Tonne is the one weight entry that refers to kg rather than lb, so it reaches lb
			// through the kg entry's factor.
			opts.Add(new WeightCustom
			{
				Name = "Tonne",
				Abbreviation = "tonne",
				ConversionFactor = 1000,
				ConversionFactorUnit = new WeightCustomConversionFactorUnit { WeightAbbrev = (WeightAbbreviation)"kg" },
			});

			// Volume entries lead back to L, the plain VolumeType. Several chains are long: pt
			// refers to fl oz, fl oz to ft3, ft3 to in3, in3 to cm3 and cm3 to L. Changing in3 or
			// cm3 therefore shifts fl oz, pt, qt and both gallon pairs.
			opts.Add(new VolumeCustom
			{
				Name = "Acre-foot/Acre-pied",
				Abbreviation = "ac ft",
				ConversionFactor = 1233447.0000000000M,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"L" },
			});
			opts.Add(new VolumeCustom
			{
				Name = "Imperial Bushel/Boisseau",
				Abbreviation = "bu",
				ConversionFactor = 36.3687350000M,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"L" },
			});
			opts.Add(new VolumeCustom
			{
				Name = "cm3",
				Abbreviation = "cm3",
				ConversionFactor = 0.0010000000M,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"L" },
			});
			// dm3 is expressed through cm3 (1000), while hl and m3 are in turn expressed through
			// dm3, so those three rely on the cm3 entry for their link to L.
			opts.Add(new VolumeCustom
			{
				Name = "dm3",
				Abbreviation = "dm3",
				ConversionFactor = 1000.0000000000M,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"cm3" },
			});
			// fl oz is defined against ft3 rather than against L or cm3, so its value depends on
			// both the ft3 and in3 factors.
			opts.Add(new VolumeCustom
			{
				Name = "US fluid ounce/Once liquide",
				Abbreviation = "fl oz",
				ConversionFactor = 0.0010443790M,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"ft3" },
			});
			opts.Add(new VolumeCustom
			{
				Name = "Cubic foot/Pied cubique",
				Abbreviation = "ft3",
				ConversionFactor = 1728.0000000000M,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"in3" },
			});
			opts.Add(new VolumeCustom
			{
				Name = "Hectolitre",
				Abbreviation = "hl",
				ConversionFactor = 100,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"dm3" },
			});
			// English and French-labelled entries come in pairs with separate abbreviations, and
			// each French one points at its French counterpart; here "gal Imp" refers to "gal US",
			// not "US gal". The strings "ac ft", "fl oz", "gal Imp", "gal US", "Imp gal", "pt (US
			// fl)" and "US gal" match what the VolumeEnum conversion returns, so they must not
			// drift apart.
			opts.Add(new VolumeCustom
			{
				Name = "Imperial gallon",
				Abbreviation = "Imp gal",
				ConversionFactor = 1.2009504200M,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"US gal" },
			});
			opts.Add(new VolumeCustom
			{
				Name = "Gallon impérial",
				Abbreviation = "gal Imp",
				ConversionFactor = 1.2009504200M,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"gal US" },
			});
			opts.Add(new VolumeCustom
			{
				Name = "Cubic inch",
				Abbreviation = "in3",
				ConversionFactor = 16.3870640000M,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"cm3" },
			});
			// po3 mirrors in3 with the same factor and reference, as the French-labelled
			// counterpart.
			opts.Add(new VolumeCustom
			{
				Name = "Pouce cubique",
				Abbreviation = "po3",
				ConversionFactor = 16.3870640000M,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"cm3" },
			});
			// Litre has no factor; it is where every volume chain ends.
			opts.Add(new VolumeType
			{
				Name = "Litre",
				Abbreviation = "L",
			});
			opts.Add(new VolumeCustom
			{
				Name = "Cubic metre/Mètre cubique",
				Abbreviation = "m3",
				ConversionFactor = 1000,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"dm3" },
			});
			opts.Add(new VolumeCustom
			{
				Name = "Millilitre",
				Abbreviation = "ml",
				ConversionFactor = 0.0010000000M,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"L" },
			});
			// The US pint pair both refer to fl oz with factor 16. The French-labelled one keeps
			// its own abbreviation "pt (US fl)" so that "gal US" can refer to it.
			opts.Add(new VolumeCustom
			{
				Name = "US pint",
				Abbreviation = "pt",
				ConversionFactor = 16,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"fl oz" },
			});
			opts.Add(new VolumeCustom
			{
				Name = "Pinte US",
				Abbreviation = "pt (US fl)",
				ConversionFactor = 16,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"fl oz" },
			});
			opts.Add(new VolumeCustom
			{
				Name = "Quart",
				Abbreviation = "qt",
				ConversionFactor = 32,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"fl oz" },
			});
			// Both gallon entries use factor 8, but each refers to its own pint abbreviation, so
			// the English and French chains meet again only at fl oz.
			opts.Add(new VolumeCustom
			{
				Name = "US gallon",
				Abbreviation = "US gal",
				ConversionFactor = 8,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"pt" },
			});
			opts.Add(new VolumeCustom
			{
				Name = "Gallon US",
				Abbreviation = "gal US",
				ConversionFactor = 8,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = (VolumeAbbreviation)"pt (US fl)" },
			});

			// Area entries end at ac, the plain AreaType. m2 and ha refer to ac directly, ft2
			// refers to m2, and y2 refers to ft2. So y2 reaches ac through two further steps: 9,
			// then 0.09290304, then 0.000247105.
			opts.Add(new AreaType
			{
				Name = "Acre",
				Abbreviation = "ac",
			});
			opts.Add(new AreaCustom
			{
				Name = "Square foot/Pied carré",
				Abbreviation = "ft2",
				ConversionFactor = 0.0929030400M,
				ConversionFactorUnit = new AreaCustomConversionFactorUnit { AreaAbbrev = (AreaAbbreviation)"m2" },
			});
			opts.Add(new AreaCustom
			{
				Name = "Hectare",
				Abbreviation = "ha",
				ConversionFactor = 2.4710538100M,
				ConversionFactorUnit = new AreaCustomConversionFactorUnit { AreaAbbrev = (AreaAbbreviation)"ac" },
			});
			opts.Add(new AreaCustom
			{
				Name = "Square metre/Mètre carré",
				Abbreviation = "m2",
				ConversionFactor = 0.0002471050M,
				ConversionFactorUnit = new AreaCustomConversionFactorUnit { AreaAbbrev = (AreaAbbreviation)"ac" },
			});
			opts.Add(new AreaCustom
			{
				Name = "Square yard/Verge carrée",
				Abbreviation = "y2",
				ConversionFactor = 9,
				ConversionFactorUnit = new AreaCustomConversionFactorUnit { AreaAbbrev = (AreaAbbreviation)"ft2" },
			});

			// Distance entries end at mm, the plain DistanceType. Imperial units chain mile → yd →
			// ft → in → cm → mm with factors 1760, 3, 12, 2.54 and 10. Metric units chain km → m →
			// cm → mm, so the cm entry is shared by both chains.
			opts.Add(new DistanceCustom
			{
				Name = "Centimetre/Centimètre",
				Abbreviation = "cm",
				ConversionFactor = 10,
				ConversionFactorUnit = new DistanceCustomConversionFactorUnit { DistanceAbbrev = (DistanceAbbreviation)"mm" },
			});
			opts.Add(new DistanceCustom
			{
				Name = "Foot/Pied",
				Abbreviation = "ft",
				ConversionFactor = 12,
				ConversionFactorUnit = new DistanceCustomConversionFactorUnit { DistanceAbbrev = (DistanceAbbreviation)"in" },
			});
			opts.Add(new DistanceCustom
			{
				Name = "Inch",
				Abbreviation = "in",
				ConversionFactor = 2.54M,
				ConversionFactorUnit = new DistanceCustomConversionFactorUnit { DistanceAbbrev = (DistanceAbbreviation)"cm" },
			});
			// po duplicates in under a French-labelled abbreviation, with the same factor and
			// reference.
			opts.Add(new DistanceCustom
			{
				Name = "Pouce",
				Abbreviation = "po",
				ConversionFactor = 2.54M,
				ConversionFactorUnit = new DistanceCustomConversionFactorUnit { DistanceAbbrev = (DistanceAbbreviation)"cm" },
			});
			opts.Add(new DistanceCustom
			{
				Name = "Kilometre/Kilomètre",
				Abbreviation = "km",
				ConversionFactor = 1000,
				ConversionFactorUnit = new DistanceCustomConversionFactorUnit { DistanceAbbrev = (DistanceAbbreviation)"m" },
			});
			opts.Add(new DistanceCustom
			{
				Name = "Metre/Mètre",
				Abbreviation = "m",
				ConversionFactor = 100,
				ConversionFactorUnit = new DistanceCustomConversionFactorUnit { DistanceAbbrev = (DistanceAbbreviation)"cm" },
			});
			opts.Add(new DistanceCustom
			{
				Name = "Mile/Mille",
				Abbreviation = "mile",
				ConversionFactor = 1760,
				ConversionFactorUnit = new DistanceCustomConversionFactorUnit { DistanceAbbrev = (DistanceAbbreviation)"yd" },
			});
			opts.Add(new DistanceType
			{
				Name = "Millimetre/Millimètre",
				Abbreviation = "mm",
			});
			opts.Add(new DistanceCustom
			{
				Name = "Yard/Verge",
				Abbreviation = "yd",
				ConversionFactor = 3,
				ConversionFactorUnit = new DistanceCustomConversionFactorUnit { DistanceAbbrev = (DistanceAbbreviation)"ft" },
			});

			// Both temperatures are plain types with no factor, so no relation between C and F is
			// recorded in this list.
			opts.Add(new TemperatureType
			{
				Name = "Celsius",
				Abbreviation = "C",
			});
			opts.Add(new TemperatureType
			{
				Name = "Fahrenheit",
				Abbreviation = "F",
			});

			// Pressure has one base, psi, and kPa is its only custom entry.
			opts.Add(new PressureCustom
			{
				Name = "Kilopascal",
				Abbreviation = "kPa",
				ConversionFactor = 0.1450377380M,
				ConversionFactorUnit = new PressureCustomConversionFactorUnit { PressureAbbrev = (PressureAbbreviation)"psi" },
			});
			opts.Add(new PressureType
			{
				Name = "psi",
				Abbreviation = "psi",
			});

			// Time entries end at mn. The English chain runs day → hr → mn and the French one runs
			// jour → h → mn. Both hour entries point at mn with factor 60.
			opts.Add(new TimeCustom
			{
				Name = "Day",
				Abbreviation = "day",
				ConversionFactor = 24,
				ConversionFactorUnit = new TimeCustomConversionFactorUnit { TimeAbbrev = (TimeAbbreviation)"hr" },
			});
			opts.Add(new TimeCustom
			{
				Name = "Jour",
				Abbreviation = "jour",
				ConversionFactor = 24,
				ConversionFactorUnit = new TimeCustomConversionFactorUnit { TimeAbbrev = (TimeAbbreviation)"h" },
			});
			opts.Add(new TimeCustom
			{
				Name = "Hour",
				Abbreviation = "hr",
				ConversionFactor = 60,
				ConversionFactorUnit = new TimeCustomConversionFactorUnit { TimeAbbrev = (TimeAbbreviation)"mn" },
			});
			opts.Add(new TimeCustom
			{
				Name = "Heure",
				Abbreviation = "h",
				ConversionFactor = 60,
				ConversionFactorUnit = new TimeCustomConversionFactorUnit { TimeAbbrev = (TimeAbbreviation)"mn" },
			});
			opts.Add(new TimeType
			{
				Name = "Minute",
				Abbreviation = "mn",
			});

			// Speed has one base, kph, and mph refers to it.
			opts.Add(new SpeedType
			{
				Name = "kph",
				Abbreviation = "kph",
			});
			opts.Add(new SpeedCustom
			{
				Name = "Miles per hour",
				Abbreviation = "mph",
				ConversionFactor = 1.6093440000M,
				ConversionFactorUnit = new SpeedCustomConversionFactorUnit { SpeedAbbrev = (SpeedAbbreviation)"kph" },
			});

			// Other units are plain types with no factor or reference, listed as English and
			// French-labelled neighbours. Nothing here links one to another.
			opts.Add(new OtherType
			{
				Name = "Bag",
				Abbreviation = "bag",
			});
			opts.Add(new OtherType
			{
				Name = "Sac",
				Abbreviation = "sac",
			});
			opts.Add(new OtherType
			{
				Name = "Case",
				Abbreviation = "case",
			});
			opts.Add(new OtherType
			{
				Name = "Caisse",
				Abbreviation = "caisse",
			});
			opts.Add(new OtherType
			{
				Name = "Jug",
				Abbreviation = "jug",
			});
			opts.Add(new OtherType
			{
				Name = "Cruche",
				Abbreviation = "cruche",
			});
			opts.Add(new OtherType
			{
				Name = "Kernel",
				Abbreviation = "ker",
			});
			opts.Add(new OtherType
			{
				Name = "Grain",
				Abbreviation = "grain",
			});
			opts.Add(new OtherType
			{
				Name = "Nutrient Unit/Unité Nutritive",
				Abbreviation = "NU",
			});
			opts.Add(new OtherType
			{
				Name = "ppm",
				Abbreviation = "ppm",
			});


			#endregion

			// Each old unit goes through the single-unit overload. Because that is an extension
			// method, a null element does not throw; it returns null, and that null is added to
			// the result.
			if (lstOld != null)
				foreach (var unit in lstOld)
					opts.Add(unit.Convert());

			// The array keeps insertion order: built-ins first in the order written above, then
			// old units.
			return opts.ToArray();
		}
		#region Old types
		/// <summary>
		/// Returns null for null input. Otherwise it picks the per-kind converter by runtime type
		/// and then copies the local pair that every kind shares.
		/// </summary>
		public static UnitType Convert(this fmx201303.UnitType objOld)
		{
			if (objOld == null)
				return null;


			UnitType objNew;
			// Checks run in sequence. Anything not matched by the seven earlier tests is cast to
			// CustomOtherType, and that cast throws InvalidCastException for any other subtype of
			// the old UnitType.
			if (objOld is fmx201303.CustomWeightType)
				objNew = ((fmx201303.CustomWeightType)objOld).Convert();
			else if (objOld is fmx201303.CustomVolumeType)
				objNew = ((fmx201303.CustomVolumeType)objOld).Convert();
			else if (objOld is fmx201303.CustomAreaType)
				objNew = ((fmx201303.CustomAreaType)objOld).Convert();
			else if (objOld is fmx201303.CustomDistanceType)
				objNew = ((fmx201303.CustomDistanceType)objOld).Convert();
			else if (objOld is fmx201303.CustomPressureType)
				objNew = ((fmx201303.CustomPressureType)objOld).Convert();
			else if (objOld is fmx201303.CustomTimeType)
				objNew = ((fmx201303.CustomTimeType)objOld).Convert();
			else if (objOld is fmx201303.CustomSpeedType)
				objNew = ((fmx201303.CustomSpeedType)objOld).Convert();
			else
				objNew = ((fmx201303.CustomOtherType)objOld).Convert();

			// Only non-null input reaches this point, and the per-kind converters return null only
			// for null input, so objNew is set here. They do not copy local themselves, so this
			// step is what carries local and its Specified flag across.
			objNew.local = objOld.local;
			objNew.localSpecified = objOld.localSpecified;

			return objNew;
		}
		/// <summary>
		/// Enum identifiers cannot contain spaces, so the one member whose abbreviation has a space
		/// is mapped by hand to "sh tn". Every other member maps through its identifier via
		/// ToString. A value with no named member would produce its number as a string.
		/// </summary>
		public static WeightAbbreviation Convert(this fmx201303.WeightEnum intOld)
		{
			switch (intOld)
			{
				case fmx201303.WeightEnum.shtn:
					return (WeightAbbreviation)"sh tn";

				default:
					return (WeightAbbreviation)intOld.ToString();
			}
		}
		/// <summary>
		/// Seven members need hand mapping because their abbreviations contain spaces or
		/// parentheses, for example ptUSfl becomes "pt (US fl)". The rest fall through to their
		/// identifier. The mapped strings are the same abbreviations used in the built-in list.
		/// </summary>
		public static VolumeAbbreviation Convert(this fmx201303.VolumeEnum intOld)
		{
			switch (intOld)
			{
				case fmx201303.VolumeEnum.acft:
					return (VolumeAbbreviation)"ac ft";
				case fmx201303.VolumeEnum.floz:
					return (VolumeAbbreviation)"fl oz";
				case fmx201303.VolumeEnum.galImp:
					return (VolumeAbbreviation)"gal Imp";
				case fmx201303.VolumeEnum.galUS:
					return (VolumeAbbreviation)"gal US";
				case fmx201303.VolumeEnum.Impgal:
					return (VolumeAbbreviation)"Imp gal";
				case fmx201303.VolumeEnum.ptUSfl:
					return (VolumeAbbreviation)"pt (US fl)";
				case fmx201303.VolumeEnum.USgal:
					return (VolumeAbbreviation)"US gal";

				default:
					return (VolumeAbbreviation)intOld.ToString();
			}
		}
		/// <summary>
		/// Area and the following kinds have no hand-mapped cases, so a member's identifier becomes
		/// the abbreviation verbatim.
		/// </summary>
		public static AreaAbbreviation Convert(this fmx201303.AreaEnum intOld)
		{
			return (AreaAbbreviation)intOld.ToString();
		}
		public static DistanceAbbreviation Convert(this fmx201303.DistanceEnum intOld)
		{
			return (DistanceAbbreviation)intOld.ToString();
		}
		public static PressureAbbreviation Convert(this fmx201303.PressureEnum intOld)
		{
			return (PressureAbbreviation)intOld.ToString();
		}
		public static TimeAbbreviation Convert(this fmx201303.TimeEnum intOld)
		{
			return (TimeAbbreviation)intOld.ToString();
		}
		public static SpeedAbbreviation Convert(this fmx201303.SpeedEnum intOld)
		{
			return (SpeedAbbreviation)intOld.ToString();
		}
		/// <summary>
		/// Temperature is mapped in the same identifier-to-string way. The AnyTemperature and
		/// choice overloads below rely on it.
		/// </summary>
		public static TemperatureAbbreviation Convert(this fmx201303.TemperatureEnum intOld)
		{
			return (TemperatureAbbreviation)intOld.ToString();
		}
		public static OtherAbbreviation Convert(this fmx201303.OtherEnum intOld)
		{
			return (OtherAbbreviation)intOld.ToString();
		}
		/// <summary>
		/// Copies name and factor, casts the old string abbreviation, and maps the old enum
		/// reference unit through the WeightEnum overload, so shtn becomes "sh tn". The result is
		/// declared as WeightType but built as WeightCustom, so callers get the custom subtype.
		/// </summary>
		public static WeightType Convert(this fmx201303.CustomWeightType objOld)
		{
			if (objOld == null)
				return null;

			return new WeightCustom
			{
				Name = objOld.Name,
				Abbreviation = (WeightAbbreviation)objOld.Abbreviation,
				ConversionFactor = objOld.ConversionFactor,
				ConversionFactorUnit = new WeightCustomConversionFactorUnit { WeightAbbrev = objOld.ConversionFactorUnit.Convert() }
			};
		}
		/// <summary>
		/// Same pattern as weight. The reference unit passes through the VolumeEnum overload, so
		/// hand-mapped members such as galUS become "gal US".
		/// </summary>
		public static VolumeType Convert(this fmx201303.CustomVolumeType objOld)
		{
			if (objOld == null)
				return null;

			return new VolumeCustom
			{
				Name = objOld.Name,
				Abbreviation = (VolumeAbbreviation)objOld.Abbreviation,
				ConversionFactor = objOld.ConversionFactor,
				ConversionFactorUnit = new VolumeCustomConversionFactorUnit { VolumeAbbrev = objOld.ConversionFactorUnit.Convert() }
			};
		}
		/// <summary>
		/// Same pattern; the AreaEnum reference is converted by identifier name.
		/// </summary>
		public static AreaType Convert(this fmx201303.CustomAreaType objOld)
		{
			if (objOld == null)
				return null;

			return new AreaCustom
			{
				Name = objOld.Name,
				Abbreviation = (AreaAbbreviation)objOld.Abbreviation,
				ConversionFactor = objOld.ConversionFactor,
				ConversionFactorUnit = new AreaCustomConversionFactorUnit { AreaAbbrev = objOld.ConversionFactorUnit.Convert() }
			};
		}
		/// <summary>
		/// Same pattern; the DistanceEnum reference is converted by identifier name.
		/// </summary>
		public static DistanceType Convert(this fmx201303.CustomDistanceType objOld)
		{
			if (objOld == null)
				return null;

			return new DistanceCustom
			{
				Name = objOld.Name,
				Abbreviation = (DistanceAbbreviation)objOld.Abbreviation,
				ConversionFactor = objOld.ConversionFactor,
				ConversionFactorUnit = new DistanceCustomConversionFactorUnit { DistanceAbbrev = objOld.ConversionFactorUnit.Convert() }
			};
		}
		/// <summary>
		/// Same pattern; the PressureEnum reference is converted by identifier name.
		/// </summary>
		public static PressureType Convert(this fmx201303.CustomPressureType objOld)
		{
			if (objOld == null)
				return null;

			return new PressureCustom
			{
				Name = objOld.Name,
				Abbreviation = (PressureAbbreviation)objOld.Abbreviation,
				ConversionFactor = objOld.ConversionFactor,
				ConversionFactorUnit = new PressureCustomConversionFactorUnit { PressureAbbrev = objOld.ConversionFactorUnit.Convert() }
			};
		}
		/// <summary>
		/// Same pattern; the TimeEnum reference is converted by identifier name.
		/// </summary>
		public static TimeType Convert(this fmx201303.CustomTimeType objOld)
		{
			if (objOld == null)
				return null;

			return new TimeCustom
			{
				Name = objOld.Name,
				Abbreviation = (TimeAbbreviation)objOld.Abbreviation,
				ConversionFactor = objOld.ConversionFactor,
				ConversionFactorUnit = new TimeCustomConversionFactorUnit { TimeAbbrev = objOld.ConversionFactorUnit.Convert() }
			};
		}
		/// <summary>
		/// Same pattern; the SpeedEnum reference is converted by identifier name.
		/// </summary>
		public static SpeedType Convert(this fmx201303.CustomSpeedType objOld)
		{
			if (objOld == null)
				return null;

			return new SpeedCustom
			{
				Name = objOld.Name,
				Abbreviation = (SpeedAbbreviation)objOld.Abbreviation,
				ConversionFactor = objOld.ConversionFactor,
				ConversionFactorUnit = new SpeedCustomConversionFactorUnit { SpeedAbbrev = objOld.ConversionFactorUnit.Convert() }
			};
		}
		/// <summary>
		/// Other units carry no factor or reference unit, so only name and abbreviation are carried
		/// over. The result is a plain OtherType.
		/// </summary>
		public static OtherType Convert(this fmx201303.CustomOtherType objOld)
		{
			if (objOld == null)
				return null;

			return new OtherType
			{
				Name = objOld.Name,
				Abbreviation = (OtherAbbreviation)objOld.Abbreviation,
			};
		}
		#endregion

		/// <summary>
		/// The old Item holds either a WeightEnum or a string abbreviation. Enums go through the
		/// hand-aware mapping, and anything else is read as a string. An Item that is neither makes
		/// the as-cast yield null, and that null is what reaches the abbreviation cast.
		/// </summary>
		public static AnyWeight Convert(this fmx201303.AnyWeight objOld)
		{
			if (objOld == null)
				return null;

			var objNew = new AnyWeight();
			if (objOld.Item is fmx201303.WeightEnum)
				objNew.Item = ((fmx201303.WeightEnum)objOld.Item).Convert();
			else
				objNew.Item = (WeightAbbreviation)(objOld.Item as string);

			return objNew;
		}
		/// <summary>
		/// Same enum-or-string test as weight. Testing for the enum first matters because only that
		/// branch applies the hand mappings such as floz to "fl oz".
		/// </summary>
		public static AnyVolume Convert(this fmx201303.AnyVolume objOld)
		{
			if (objOld == null)
				return null;

			var objNew = new AnyVolume();
			if (objOld.Item is fmx201303.VolumeEnum)
				objNew.Item = ((fmx201303.VolumeEnum)objOld.Item).Convert();
			else
				objNew.Item = (VolumeAbbreviation)(objOld.Item as string);

			return objNew;
		}
		/// <summary>
		/// Same enum-or-string test. Area enum members map by identifier only.
		/// </summary>
		public static AnyArea Convert(this fmx201303.AnyArea objOld)
		{
			if (objOld == null)
				return null;

			var objNew = new AnyArea();
			if (objOld.Item is fmx201303.AreaEnum)
				objNew.Item = ((fmx201303.AreaEnum)objOld.Item).Convert();
			else
				objNew.Item = (AreaAbbreviation)(objOld.Item as string);

			return objNew;
		}
		/// <summary>
		/// Same enum-or-string test. Distance enum members map by identifier only.
		/// </summary>
		public static AnyDistance Convert(this fmx201303.AnyDistance objOld)
		{
			if (objOld == null)
				return null;

			var objNew = new AnyDistance();
			if (objOld.Item is fmx201303.DistanceEnum)
				objNew.Item = ((fmx201303.DistanceEnum)objOld.Item).Convert();
			else
				objNew.Item = (DistanceAbbreviation)(objOld.Item as string);

			return objNew;
		}
		/// <summary>
		/// Same enum-or-string test. Pressure enum members map by identifier only.
		/// </summary>
		public static AnyPressure Convert(this fmx201303.AnyPressure objOld)
		{
			if (objOld == null)
				return null;

			var objNew = new AnyPressure();
			if (objOld.Item is fmx201303.PressureEnum)
				objNew.Item = ((fmx201303.PressureEnum)objOld.Item).Convert();
			else
				objNew.Item = (PressureAbbreviation)(objOld.Item as string);

			return objNew;
		}
		/// <summary>
		/// Same enum-or-string test. Speed enum members map by identifier only.
		/// </summary>
		public static AnySpeed Convert(this fmx201303.AnySpeed objOld)
		{
			if (objOld == null)
				return null;

			var objNew = new AnySpeed();
			if (objOld.Item is fmx201303.SpeedEnum)
				objNew.Item = ((fmx201303.SpeedEnum)objOld.Item).Convert();
			else
				objNew.Item = (SpeedAbbreviation)(objOld.Item as string);

			return objNew;
		}
		/// <summary>
		/// Same enum-or-string test. Other enum members map by identifier only.
		/// </summary>
		public static AnyOther Convert(this fmx201303.AnyOther objOld)
		{
			if (objOld == null)
				return null;

			var objNew = new AnyOther();
			if (objOld.Item is fmx201303.OtherEnum)
				objNew.Item = ((fmx201303.OtherEnum)objOld.Item).Convert();
			else
				objNew.Item = (OtherAbbreviation)(objOld.Item as string);

			return objNew;
		}
		/// <summary>
		/// Unlike the other wrappers, there is no string branch: Item is converted directly through
		/// its Convert overload.
		/// </summary>
		public static AnyTemperature Convert(this fmx201303.AnyTemperature objOld)
		{
			if (objOld == null)
				return null;

			var objNew = new AnyTemperature();

			objNew.Item = objOld.Item.Convert();

			return objNew;
		}
		/// <summary>
		/// ItemElementName records which element supplied Item. Custom cases take Item's text as
		/// the abbreviation, and a null Item there throws NullReferenceException. Enum cases cast
		/// Item to the matching enum and map it. Any other tag returns null instead of a wrapper.
		/// </summary>
		public static AnyWeightOrVolume Convert(this fmx201303.AnyWeightOrVolume objOld)
		{
			if (objOld == null)
				return null;

			switch (objOld.ItemElementName)
			{
				case fmx201303.ItemChoiceType1.CustomWeightUnit:
					return new AnyWeightOrVolume() { Item = (WeightAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType1.CustomVolumeUnit:
					return new AnyWeightOrVolume() { Item = (VolumeAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType1.WeightUnit:
					return new AnyWeightOrVolume() { Item = ((fmx201303.WeightEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType1.VolumeUnit:
					return new AnyWeightOrVolume() { Item = ((fmx201303.VolumeEnum)objOld.Item).Convert() };
			}

			return null;
		}
		/// <summary>
		/// Same tag-driven pattern over four unit kinds, each with a custom-string case and an enum
		/// case. Returns null for an unlisted tag.
		/// </summary>
		public static AnyWeightVolumeAreaOrTime Convert(this fmx201303.AnyWeightVolumeAreaOrTime objOld)
		{
			if (objOld == null)
				return null;

			switch (objOld.ItemElementName)
			{
				case fmx201303.ItemChoiceType2.CustomWeightUnit:
					return new AnyWeightVolumeAreaOrTime() { Item = (WeightAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType2.CustomVolumeUnit:
					return new AnyWeightVolumeAreaOrTime() { Item = (VolumeAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType2.CustomAreaUnit:
					return new AnyWeightVolumeAreaOrTime() { Item = (AreaAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType2.CustomTimeUnit:
					return new AnyWeightVolumeAreaOrTime() { Item = (TimeAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType2.WeightUnit:
					return new AnyWeightVolumeAreaOrTime() { Item = ((fmx201303.WeightEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType2.VolumeUnit:
					return new AnyWeightVolumeAreaOrTime() { Item = ((fmx201303.VolumeEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType2.AreaUnit:
					return new AnyWeightVolumeAreaOrTime() { Item = ((fmx201303.AreaEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType2.TimeUnit:
					return new AnyWeightVolumeAreaOrTime() { Item = ((fmx201303.TimeEnum)objOld.Item).Convert() };
			}

			return null;
		}
		/// <summary>
		/// Same tag-driven pattern for weight, volume and other units. Note that this wrapper's tag
		/// enum is ItemChoiceType, not a numbered one.
		/// </summary>
		public static AnyWeightVolumeOrOther Convert(this fmx201303.AnyWeightVolumeOrOther objOld)
		{
			if (objOld == null)
				return null;

			switch (objOld.ItemElementName)
			{
				case fmx201303.ItemChoiceType.CustomWeightUnit:
					return new AnyWeightVolumeOrOther() { Item = (WeightAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType.CustomVolumeUnit:
					return new AnyWeightVolumeOrOther() { Item = (VolumeAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType.CustomOtherUnit:
					return new AnyWeightVolumeOrOther() { Item = (OtherAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType.WeightUnit:
					return new AnyWeightVolumeOrOther() { Item = ((fmx201303.WeightEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType.VolumeUnit:
					return new AnyWeightVolumeOrOther() { Item = ((fmx201303.VolumeEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType.OtherUnit:
					return new AnyWeightVolumeOrOther() { Item = ((fmx201303.OtherEnum)objOld.Item).Convert() };
			}

			return null;
		}
		/// <summary>
		/// Same tag-driven pattern for weight, volume, other and area. Enum cases use the same
		/// mappings as the wrappers above, so hand-mapped weights and volumes keep their spaced
		/// abbreviations.
		/// </summary>
		public static AnyWeightVolumeOtherOrArea Convert(this fmx201303.AnyWeightVolumeOtherOrArea objOld)
		{
			if (objOld == null)
				return null;

			switch (objOld.ItemElementName)
			{
				case fmx201303.ItemChoiceType7.CustomWeightUnit:
					return new AnyWeightVolumeOtherOrArea() { Item = (WeightAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType7.CustomVolumeUnit:
					return new AnyWeightVolumeOtherOrArea() { Item = (VolumeAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType7.CustomOtherUnit:
					return new AnyWeightVolumeOtherOrArea() { Item = (OtherAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType7.CustomAreaUnit:
					return new AnyWeightVolumeOtherOrArea() { Item = (AreaAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType7.WeightUnit:
					return new AnyWeightVolumeOtherOrArea() { Item = ((fmx201303.WeightEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType7.VolumeUnit:
					return new AnyWeightVolumeOtherOrArea() { Item = ((fmx201303.VolumeEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType7.OtherUnit:
					return new AnyWeightVolumeOtherOrArea() { Item = ((fmx201303.OtherEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType7.AreaUnit:
					return new AnyWeightVolumeOtherOrArea() { Item = ((fmx201303.AreaEnum)objOld.Item).Convert() };
			}

			return null;
		}
		/// <summary>
		/// Same tag-driven pattern for volume and distance.
		/// </summary>
		public static AnyVolumeOrDistance Convert(this fmx201303.AnyVolumeOrDistance objOld)
		{
			if (objOld == null)
				return null;

			switch (objOld.ItemElementName)
			{
				case fmx201303.ItemChoiceType8.CustomVolumeUnit:
					return new AnyVolumeOrDistance() { Item = (VolumeAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType8.CustomDistanceUnit:
					return new AnyVolumeOrDistance() { Item = (DistanceAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType8.VolumeUnit:
					return new AnyVolumeOrDistance() { Item = ((fmx201303.VolumeEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType8.DistanceUnit:
					return new AnyVolumeOrDistance() { Item = ((fmx201303.DistanceEnum)objOld.Item).Convert() };
			}

			return null;
		}
		/// <summary>
		/// Same tag-driven pattern for area and time.
		/// </summary>
		public static AnyAreaOrTime Convert(this fmx201303.AnyAreaOrTime objOld)
		{
			if (objOld == null)
				return null;

			switch (objOld.ItemElementName)
			{
				case fmx201303.ItemChoiceType9.CustomAreaUnit:
					return new AnyAreaOrTime() { Item = (AreaAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType9.CustomTimeUnit:
					return new AnyAreaOrTime() { Item = (TimeAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType9.AreaUnit:
					return new AnyAreaOrTime() { Item = ((fmx201303.AreaEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType9.TimeUnit:
					return new AnyAreaOrTime() { Item = ((fmx201303.TimeEnum)objOld.Item).Convert() };
			}

			return null;
		}
		/// <summary>
		/// Same tag-driven pattern. Temperature appears only as an enum case here, while speed and
		/// distance each have both a custom and an enum case. Any tag not listed returns null.
		/// </summary>
		public static AnySpeedDistanceOrTemperature Convert(this fmx201303.AnySpeedDistanceOrTemperature objOld)
		{
			if (objOld == null)
				return null;

			switch (objOld.ItemElementName)
			{
				case fmx201303.ItemChoiceType10.CustomSpeedUnit:
					return new AnySpeedDistanceOrTemperature() { Item = (SpeedAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType10.CustomDistanceUnit:
					return new AnySpeedDistanceOrTemperature() { Item = (DistanceAbbreviation)objOld.Item.ToString() };

				case fmx201303.ItemChoiceType10.SpeedUnit:
					return new AnySpeedDistanceOrTemperature() { Item = ((fmx201303.SpeedEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType10.DistanceUnit:
					return new AnySpeedDistanceOrTemperature() { Item = ((fmx201303.DistanceEnum)objOld.Item).Convert() };

				case fmx201303.ItemChoiceType10.TemperatureUnit:
					return new AnySpeedDistanceOrTemperature() { Item = ((fmx201303.TemperatureEnum)objOld.Item).Convert() };
			}

			return null;
		}
	}
}
