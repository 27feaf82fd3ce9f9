/*
 * Maps each unit-abbreviation type of the fmx201503 schema to the fmx201601 type of the same name
 * by creating a new instance and assigning it the old Value. The record converters in this
 * namespace call these overloads on their unit fields. C# overload resolution picks the overload
 * from the static type of the old field, so a field typed as the old DistanceAbbreviation becomes
 * the new DistanceAbbreviation.
 */
using System;

namespace FMProXml.fmx201601
{
    public static class AbbreviationExtensions
    {
        /// <summary>
        /// None of these overloads checks for null, so calling one on a null old abbreviation
        /// throws NullReferenceException when Value is read. The record converters in this
        /// namespace return null for a null input instead.
        /// </summary>
        public static WeightAbbreviation Convert(this fmx201503.WeightAbbreviation objOld)
        {
            return new WeightAbbreviation
                   {
                       Value = objOld.Value
                   };
        }
        public static VolumeAbbreviation Convert(this fmx201503.VolumeAbbreviation objOld)
        {
            return new VolumeAbbreviation
                   {
                       Value = objOld.Value
                   };
        }
        public static AreaAbbreviation Convert(this fmx201503.AreaAbbreviation objOld)
        {
            return new AreaAbbreviation
                   {
                       Value = objOld.Value
                   };
        }
        public static DistanceAbbreviation Convert(this fmx201503.DistanceAbbreviation objOld)
        {
            return new DistanceAbbreviation
                   {
                       Value = objOld.Value
                   };
        }
        public static PressureAbbreviation Convert(this fmx201503.PressureAbbreviation objOld)
        {
            return new PressureAbbreviation
                   {
                       Value = objOld.Value
                   };
        }
        public static TimeAbbreviation Convert(this fmx201503.TimeAbbreviation objOld)
        {
            return new TimeAbbreviation
                   {
                       Value = objOld.Value
                   };
        }
        public static SpeedAbbreviation Convert(this fmx201503.SpeedAbbreviation objOld)
        {
            return new SpeedAbbreviation
                   {
                       Value = objOld.Value
                   };
        }
        public static TemperatureAbbreviation Convert(this fmx201503.TemperatureAbbreviation objOld)
        {
            return new TemperatureAbbreviation
                   {
                       Value = objOld.Value
                   };
        }
        /// <summary>
        /// Each abbreviation type present in both schemas needs one overload of this shape, or any
        /// Convert call on that old type will not compile.
        /// </summary>
        public static OtherAbbreviation Convert(this fmx201503.OtherAbbreviation objOld)
        {
            return new OtherAbbreviation
                   {
                       Value = objOld.Value
                   };
        }
    }
}
