/*
 * Maps each fmx201501 unit-abbreviation type onto its fmx201502 counterpart by building a new
 * object and copying the single Value field. Every method is an extension on the old type, so a
 * call such as objOld.TillDepthUnit.Convert() elsewhere picks its overload from the declared type
 * of that field. Unlike the record converters, these take no null branch.
 */
namespace FMProXml.fmx201502
{
	public static class AbbreviationExtensions{
        /// <summary>
        /// objOld must be non-null: Value is read without a check, so a null receiver throws
        /// NullReferenceException instead of returning null.
        /// </summary>
        public static WeightAbbreviation Convert(this FMProXml.fmx201501.WeightAbbreviation objOld) { 
         	return new WeightAbbreviation {
         		Value = objOld.Value
			};
        }
        public static VolumeAbbreviation Convert(this FMProXml.fmx201501.VolumeAbbreviation objOld) { 
         	return new VolumeAbbreviation {
         		Value = objOld.Value
			};
        }
        public static AreaAbbreviation Convert(this FMProXml.fmx201501.AreaAbbreviation objOld) { 
         	return new AreaAbbreviation {
         		Value = objOld.Value
			};
        }
        public static DistanceAbbreviation Convert(this FMProXml.fmx201501.DistanceAbbreviation objOld) { 
         	return new DistanceAbbreviation {
         		Value = objOld.Value
			};
        }
        public static PressureAbbreviation Convert(this FMProXml.fmx201501.PressureAbbreviation objOld) { 
         	return new PressureAbbreviation {
         		Value = objOld.Value
			};
        }
        public static TimeAbbreviation Convert(this FMProXml.fmx201501.TimeAbbreviation objOld) { 
         	return new TimeAbbreviation {
         		Value = objOld.Value
			};
        }
        public static SpeedAbbreviation Convert(this FMProXml.fmx201501.SpeedAbbreviation objOld) { 
         	return new SpeedAbbreviation {
         		Value = objOld.Value
			};
        }
        public static TemperatureAbbreviation Convert(this FMProXml.fmx201501.TemperatureAbbreviation objOld) { 
         	return new TemperatureAbbreviation {
         		Value = objOld.Value
			};
        }
        /// <summary>
        /// Same one-field copy as the other overloads.
        /// </summary>
        public static OtherAbbreviation Convert(this FMProXml.fmx201501.OtherAbbreviation objOld) { 
         	return new OtherAbbreviation {
         		Value = objOld.Value
			};
        }
	}
}
