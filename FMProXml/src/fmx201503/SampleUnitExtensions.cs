/*
 * Converts sample units from 201502 to 201503. A sample unit is either a two-unit SampleUnit or a
 * single-unit SampleUnitOther, and the base-type Convert chooses the overload by runtime type.
 */
using System;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{

    public static class SampleUnitExtensions
    {
        public static SampleUnitBase Convert(this fmx201502.SampleUnitBase objOld)
        {
            if (objOld == null) return null;
            // Any object that is not a SampleUnit is cast to SampleUnitOther.
            if (objOld is fmx201502.SampleUnit) return Convert(objOld as fmx201502.SampleUnit);
            else return Convert(objOld as fmx201502.SampleUnitOther);
        }
        public static SampleUnit Convert(this fmx201502.SampleUnit objOld)
        {
            if (objOld == null) return null;
            return new SampleUnit
            {
                SampleUnit1 = objOld.SampleUnit1.Convert(),
                SampleUnit2 = objOld.SampleUnit2.Convert(),
            };
        }

        public static SampleUnitOther Convert(this fmx201502.SampleUnitOther objOld)
        {
            if (objOld == null) return null;
            return new SampleUnitOther
            {
                Unit = objOld.Unit.Convert(),
            };
        }
    }
}
