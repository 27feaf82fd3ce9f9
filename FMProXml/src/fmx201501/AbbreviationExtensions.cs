/*
 * Maps each unit-abbreviation type of the fmx201403 schema to the fmx201501 type of the same name,
 * with one Convert extension per kind: weight, volume, area, distance, pressure, time, speed,
 * temperature and other. Every overload builds a new object and assigns the old Value to it
 * unchanged. This lets the storage, transfer and tilling converters call Convert on a unit field,
 * and overload resolution on the old type picks the matching new type.
 */
using System;

namespace FMProXml.fmx201501
{
    public static class AbbreviationExtensions
    {
        /// <summary>
        /// There is no null check here, so objOld.Value is read at once. A null source therefore
        /// throws NullReferenceException, unlike the record converters, which return null for a
        /// null object.
        /// </summary>
        public static WeightAbbreviation Convert(this fmx201403.WeightAbbreviation objOld)
        {
            WeightAbbreviation objNew = new WeightAbbreviation();
            objNew.Value = objOld.Value;
            return objNew;
        }
        public static VolumeAbbreviation Convert(this fmx201403.VolumeAbbreviation objOld)
        {
            VolumeAbbreviation objNew = new VolumeAbbreviation();
            objNew.Value = objOld.Value;
            return objNew;
        }
        public static AreaAbbreviation Convert(this fmx201403.AreaAbbreviation objOld)
        {
            AreaAbbreviation objNew = new AreaAbbreviation();
            objNew.Value = objOld.Value;
            return objNew;
        }
        public static DistanceAbbreviation Convert(this fmx201403.DistanceAbbreviation objOld)
        {
            DistanceAbbreviation objNew = new DistanceAbbreviation();
            objNew.Value = objOld.Value;
            return objNew;
        }
        public static PressureAbbreviation Convert(this fmx201403.PressureAbbreviation objOld)
        {
            PressureAbbreviation objNew = new PressureAbbreviation();
            objNew.Value = objOld.Value;
            return objNew;
        }
        public static TimeAbbreviation Convert(this fmx201403.TimeAbbreviation objOld)
        {
            TimeAbbreviation objNew = new TimeAbbreviation();
            objNew.Value = objOld.Value;
            return objNew;
        }
        public static SpeedAbbreviation Convert(this fmx201403.SpeedAbbreviation objOld)
        {
            SpeedAbbreviation objNew = new SpeedAbbreviation();
            objNew.Value = objOld.Value;
            return objNew;
        }
        public static TemperatureAbbreviation Convert(this fmx201403.TemperatureAbbreviation objOld)
        {
            TemperatureAbbreviation objNew = new TemperatureAbbreviation();
            objNew.Value = objOld.Value;
            return objNew;
        }

        public static OtherAbbreviation Convert(this fmx201403.OtherAbbreviation objOld)
        {
            OtherAbbreviation objNew = new OtherAbbreviation();
            objNew.Value = objOld.Value;
            return objNew;
        }
    }
}
