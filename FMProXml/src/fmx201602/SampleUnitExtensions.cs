/*
 * Converts old sample units to the new schema by dispatching on the runtime subtype. A sample unit
 * is made of two unit parts, while the "other" form has a single unit. Null input yields null at
 * every entry point.
 */
using FMProXml.fmx201601;
using FMProXml.fmx201602;
using System;
using System.Text;
using Old = FMProXml.fmx201601;
using New = FMProXml.fmx201602;

namespace FMProXml.fmx201602
{
    public static class SampleUnitExtensions
    {
        public static New.SampleUnitBase Convert(this Old.SampleUnitBase objOld)
        {
            if (objOld == null) return null;

            // The casts pick the subtype overloads. Any object that is not an Old.SampleUnit is
            // cast to Old.SampleUnitOther, which throws InvalidCastException if it is neither.
            if (objOld is Old.SampleUnit)
                return ((Old.SampleUnit)objOld).Convert();
            else
                return ((Old.SampleUnitOther)objOld).Convert();
        }
        public static New.SampleUnit Convert(this Old.SampleUnit objOld)
        {
            if (objOld == null) return null;

            return new New.SampleUnit
            {
     SampleUnit1 = objOld.SampleUnit1.Convert(),
                            SampleUnit2 = objOld.SampleUnit2.Convert(),
            };
        }
        public static New.SampleUnitOther Convert(this Old.SampleUnitOther objOld)
        {
            if (objOld == null) return null;

            return new New.SampleUnitOther
            {
                       Unit = objOld.Unit.Convert(),
            };
        }
    }
}
