/*
 * Copies a 201502 UnitConversion into a new 201503 one by assigning ConversionFactor, UnitFrom and
 * UnitTo directly; a null input returns null.
 */
using System;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503 {
    public static class UnitConversionExtensions {
        public static UnitConversion Convert(this FMProXml.fmx201502.UnitConversion objOld) {
            if (objOld == null) {
                return null;
            }

            return new UnitConversion() {
                ConversionFactor = objOld.ConversionFactor,
                UnitFrom = objOld.UnitFrom,
                UnitTo = objOld.UnitTo
            };
        }
    }

}
