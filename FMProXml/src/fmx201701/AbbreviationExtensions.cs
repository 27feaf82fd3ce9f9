/*
 * Maps each unit-abbreviation object of the fmx201602 schema onto its fmx201701 counterpart
 * through a family of Convert extension overloads, picked by the static type of the old object.
 * Every overload returns null for a null input, so converters of larger objects can pass optional
 * unit fields straight through without null checks of their own.
 */
using FMProXml.fmx201602;

namespace FMProXml.fmx201701
{
    public static class AbbreviationExtensions
    {
        /// <summary>
        /// Unqualified type names here resolve to fmx201701 because the enclosing namespace is
        /// searched before the using directive, while the parameter is written with fmx201602 to
        /// reach the old type.
        /// </summary>
        public static WeightAbbreviation Convert(this fmx201602.WeightAbbreviation objOld)
        {
            if (objOld == null)
                return null;

            // Value is the only member copied into the new object.
            return new WeightAbbreviation() {Value = objOld.Value};
        }

        public static VolumeAbbreviation Convert(this fmx201602.VolumeAbbreviation objOld)
        {
            if (objOld == null)
                return null;

            return new VolumeAbbreviation() { Value = objOld.Value };
        }

        public static AreaAbbreviation Convert(this fmx201602.AreaAbbreviation objOld)
        {
            if (objOld == null)
                return null;

            return new AreaAbbreviation() { Value = objOld.Value };
        }

        public static DistanceAbbreviation Convert(this fmx201602.DistanceAbbreviation objOld)
        {
            if (objOld == null)
                return null;

            return new DistanceAbbreviation() { Value = objOld.Value };
        }

        public static PressureAbbreviation Convert(this fmx201602.PressureAbbreviation objOld)
        {
            if (objOld == null)
                return null;

            return new PressureAbbreviation() { Value = objOld.Value };
        }

        public static TimeAbbreviation Convert(this fmx201602.TimeAbbreviation objOld)
        {
            if (objOld == null)
                return null;

            return new TimeAbbreviation() { Value = objOld.Value };
        }

        public static SpeedAbbreviation Convert(this fmx201602.SpeedAbbreviation objOld)
        {
            if (objOld == null)
                return null;

            return new SpeedAbbreviation() { Value = objOld.Value };
        }

        public static TemperatureAbbreviation Convert(this fmx201602.TemperatureAbbreviation objOld)
        {
            if (objOld == null)
                return null;

            return new TemperatureAbbreviation() { Value = objOld.Value };
        }

        /// <summary>
        /// Follows the same null-to-null rule and single Value copy as the other overloads.
        /// </summary>
        public static OtherAbbreviation Convert(this fmx201602.OtherAbbreviation objOld)
        {
            if (objOld == null)
                return null;

            return new OtherAbbreviation() { Value = objOld.Value };
        }
    }
}
