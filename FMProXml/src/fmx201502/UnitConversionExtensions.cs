/*
 * Builds the fmx201502 UnitConversion from an fmx201501 one by copying its factor and both unit
 * fields; a null input gives null.
 */
using System;
using System.CodeDom.Compiler;

namespace FMProXml.fmx201502 {
    public static class UnitConversionExtensions {

        public static UnitConversion Convert(this fmx201501.UnitConversion objOld) {
            if (objOld == null) {
                return null;
            }
            return new UnitConversion {
                ConversionFactor = objOld.ConversionFactor,
                UnitFrom = objOld.UnitFrom,
                UnitTo = objOld.UnitTo
            };
        }

    }
}
