/*
 * Copies an fmx201503 UnitConversion into a new fmx201601 one, returning null for null; UnitFrom
 * and UnitTo are assigned directly, without a Convert call.
 */
using System;

namespace FMProXml.fmx201601
{
    public static class UnitConversionExtensions
    {
        public static UnitConversion Convert(this fmx201503.UnitConversion objOld)
        {
            if (objOld == null)
                return null;

            return new UnitConversion
            {
                ConversionFactor = objOld.ConversionFactor,
                UnitFrom = objOld.UnitFrom,
                UnitTo = objOld.UnitTo
            };
        }

    }
}
