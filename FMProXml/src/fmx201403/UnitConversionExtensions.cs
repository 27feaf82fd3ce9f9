/*
 * Copies the factor and both unit fields into a new UnitConversion, null for null; unlike the
 * other converters, nothing is trimmed.
 */
using System;
namespace FMProXml.fmx201403 {
    public static class UnitConversionExtensions {
        public static UnitConversion Convert(this fmx201402.UnitConversion objOld) {
            if (objOld == null) {
                return null;
            }

            var item = new UnitConversion();
            item.ConversionFactor = objOld.ConversionFactor;
            item.UnitFrom = objOld.UnitFrom;
            item.UnitTo = objOld.UnitTo;

            return item;
        }
    }
}
