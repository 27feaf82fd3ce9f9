/*
 * Maps each fmx201402 unit-abbreviation class onto its fmx201403 counterpart by copying the single
 * Value string into a new object. The compiler picks the overload from the argument's declared
 * type. That is how the union converters in UnitTypeExtensions can pass a pattern-matched
 * fmx201402.WeightAbbreviation and get the fmx201403 one back.
 */
using System;
namespace FMProXml.fmx201403 {
    public static class AbbreviationExtensions {
        /// <summary>
        /// There is no null guard here, so objOld must be non-null because Value is read directly.
        /// The text is passed through without trimming.
        /// </summary>
        public static WeightAbbreviation Convert(this fmx201402.WeightAbbreviation objOld) {
            return new WeightAbbreviation { Value = objOld.Value };
        }

        public static VolumeAbbreviation Convert(this fmx201402.VolumeAbbreviation objOld) {
            return new VolumeAbbreviation { Value = objOld.Value };
        }

        public static AreaAbbreviation Convert(this fmx201402.AreaAbbreviation objOld) {
            return new AreaAbbreviation { Value = objOld.Value };
        }

        public static DistanceAbbreviation Convert(this fmx201402.DistanceAbbreviation objOld) {
            return new DistanceAbbreviation { Value = objOld.Value };
        }

        public static PressureAbbreviation Convert(this fmx201402.PressureAbbreviation objOld) {
            return new PressureAbbreviation { Value = objOld.Value };
        }

        public static TimeAbbreviation Convert(this fmx201402.TimeAbbreviation objOld) {
            return new TimeAbbreviation { Value = objOld.Value };
        }

        public static SpeedAbbreviation Convert(this fmx201402.SpeedAbbreviation objOld) {
            return new SpeedAbbreviation { Value = objOld.Value };
        }

        public static TemperatureAbbreviation Convert(this fmx201402.TemperatureAbbreviation objOld) {
            return new TemperatureAbbreviation { Value = objOld.Value };
        }

        /// <summary>
        /// Together with the eight overloads above, this covers all nine subclasses that
        /// AbbreviationType lists in its XmlInclude attributes.
        /// </summary>
        public static OtherAbbreviation Convert(this fmx201402.OtherAbbreviation objOld) {
            return new OtherAbbreviation { Value = objOld.Value };
        }
    }
}
