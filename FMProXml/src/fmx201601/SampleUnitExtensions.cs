/*
 * Converts a sample-unit value to fmx201601 and keeps its concrete subtype. Only SampleUnit and
 * SampleUnitOther are recognised. Any non-SampleUnit value is cast to SampleUnitOther.
 */
using System;

namespace FMProXml.fmx201601
{
    public static class SampleUnitExtensions
    {
        public static SampleUnitBase Convert(this fmx201503.SampleUnitBase objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            if (objOld is fmx201503.SampleUnit)
            {
                return ((fmx201503.SampleUnit) objOld).Convert();
            }

            // A subtype other than SampleUnitOther would throw InvalidCastException at this cast.
            return ((fmx201503.SampleUnitOther) objOld).Convert();
        }

        public static SampleUnit Convert(this fmx201503.SampleUnit objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // The two unit fields are converted independently of each other.
            return new SampleUnit
            {
                SampleUnit1 = objOld.SampleUnit1.Convert(),
                SampleUnit2 = objOld.SampleUnit2.Convert()
            };
        }

        public static SampleUnitOther Convert(this fmx201503.SampleUnitOther objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new SampleUnitOther
            {
                Unit = objOld.Unit.Convert()
            };
        }
    }
}
