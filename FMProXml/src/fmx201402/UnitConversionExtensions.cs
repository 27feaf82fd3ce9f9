/*
 * Copies a unit conversion's factor and its from and to units, unchanged, into a new fmx201402
 * object; a null source gives null.
 */
using System;

namespace FMProXml.fmx201402 {
    public static class UnitConversionExtensions {
        public static UnitConversion Convert(this FMProXml.fmx201401.UnitConversion objOld) {
            if (objOld == null)
                return (null);

            return new UnitConversion() {
                ConversionFactor = objOld.ConversionFactor, UnitFrom = objOld.UnitFrom, UnitTo = objOld.UnitTo
            };

        }
    }
}
