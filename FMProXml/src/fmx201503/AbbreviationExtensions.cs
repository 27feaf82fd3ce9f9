/*
 * Maps unit abbreviations from the fmx201502 schema to the matching fmx201503 types, with one
 * overload per unit kind: weight, volume, area, distance, pressure, time, speed, temperature and
 * other. All overloads share the name Convert, so the compiler picks one from the static type of
 * the old object and callers can write x.Convert() on any abbreviation. Each builds a fresh object
 * and copies only Value.
 */
using System;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{
    public static class AbbreviationExtensions
    {
        /// <summary>
        /// There is no null check here, so a null argument throws NullReferenceException when Value
        /// is read, rather than returning null as the storage and tilling converters do.
        /// </summary>
        public static WeightAbbreviation Convert(this fmx201502.WeightAbbreviation objOld)
        {
            return new WeightAbbreviation()
            {
                Value = objOld.Value
            };
        }

        public static VolumeAbbreviation Convert(this fmx201502.VolumeAbbreviation objOld)
        {
            return new VolumeAbbreviation()
            {
                Value = objOld.Value
            };
        }

        public static AreaAbbreviation Convert(this fmx201502.AreaAbbreviation objOld)
        {
            return new AreaAbbreviation()
            {
                Value = objOld.Value
            };
        }

        public static DistanceAbbreviation Convert(this fmx201502.DistanceAbbreviation objOld)
        {
            return new DistanceAbbreviation()
            {
                Value = objOld.Value
            };
        }

        public static PressureAbbreviation Convert(this fmx201502.PressureAbbreviation objOld)
        {
            return new PressureAbbreviation()
            {
                Value = objOld.Value
            };
        }

        public static TimeAbbreviation Convert(this fmx201502.TimeAbbreviation objOld)
        {
            return new TimeAbbreviation()
            {
                Value = objOld.Value
            };
        }

        public static SpeedAbbreviation Convert(this fmx201502.SpeedAbbreviation objOld)
        {
            return new SpeedAbbreviation()
            {
                Value = objOld.Value
            };
        }

        public static TemperatureAbbreviation Convert(this fmx201502.TemperatureAbbreviation objOld)
        {
            return new TemperatureAbbreviation()
            {
                Value = objOld.Value
            };
        }

        public static OtherAbbreviation Convert(this fmx201502.OtherAbbreviation objOld)
        {
            return new OtherAbbreviation()
            {
                Value = objOld.Value
            };
        }
    }
}
