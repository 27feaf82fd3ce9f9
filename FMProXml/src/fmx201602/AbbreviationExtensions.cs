/*
 * Maps each fmx201601 unit abbreviation onto the fmx201602 type of the same name, with one Convert
 * extension overload per unit kind: weight, volume, area, distance, pressure, time, speed,
 * temperature and other. All nine overloads follow one rule: a null input gives null, otherwise a
 * new object is made and only Value is copied across unchanged. The other converters in this
 * namespace call these overloads for their unit fields.
 */
namespace FMProXml.fmx201602
{
    public static class AbbreviationExtensions
    {
        /// <summary>
        /// Because this is an extension method, callers can write objOld.SomeUnit.Convert() on an
        /// optional unit without checking it first; a missing unit simply stays null in the result.
        /// </summary>
        public static WeightAbbreviation Convert(this FMProXml.fmx201601.WeightAbbreviation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Only Value is set, so any other member of the new object keeps its default.
            return new WeightAbbreviation()
            {
                Value = objOld.Value
            };
        }
        /// <summary>
        /// Works the same way as the weight overload: null stays null, and Value is copied as it
        /// is.
        /// </summary>
        public static VolumeAbbreviation Convert(this FMProXml.fmx201601.VolumeAbbreviation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new VolumeAbbreviation()
            {
                Value = objOld.Value
            };
        }
        public static AreaAbbreviation Convert(this FMProXml.fmx201601.AreaAbbreviation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AreaAbbreviation()
            {
                Value = objOld.Value
            };
        }
        public static DistanceAbbreviation Convert(this FMProXml.fmx201601.DistanceAbbreviation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new DistanceAbbreviation()
            {
                Value = objOld.Value
            };
        }
        /// <summary>
        /// Any Value is carried over unchanged, with no check or mapping between the two versions.
        /// </summary>
        public static PressureAbbreviation Convert(this FMProXml.fmx201601.PressureAbbreviation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new PressureAbbreviation()
            {
                Value = objOld.Value
            };
        }
        public static TimeAbbreviation Convert(this FMProXml.fmx201601.TimeAbbreviation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new TimeAbbreviation()
            {
                Value = objOld.Value
            };
        }
        public static SpeedAbbreviation Convert(this FMProXml.fmx201601.SpeedAbbreviation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new SpeedAbbreviation()
            {
                Value = objOld.Value
            };
        }
        /// <summary>
        /// The Value is copied as it is; no numeric conversion between temperature scales happens
        /// here.
        /// </summary>
        public static TemperatureAbbreviation Convert(this FMProXml.fmx201601.TemperatureAbbreviation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new TemperatureAbbreviation()
            {
                Value = objOld.Value
            };
        }
        public static OtherAbbreviation Convert(this FMProXml.fmx201601.OtherAbbreviation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // If fields are added to either OtherAbbreviation type, they must be copied here by
            // hand, because only Value is carried over.
            return new OtherAbbreviation()
            {
                Value = objOld.Value
            };
        }
    }
}
