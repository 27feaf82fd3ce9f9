/*
 * Copies a 201601 unit conversion into a new 201602 one, assigning ConversionFactor, UnitFrom and
 * UnitTo directly; a null input gives null.
 */
using System;
using System.Xml.Serialization;

namespace FMProXml.fmx201602
{
    public static partial class UnitConversionExtensions
    {
        public static UnitConversion Convert(this fmx201601.UnitConversion objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new UnitConversion
            {
                ConversionFactor = objOld.ConversionFactor,
                UnitFrom = objOld.UnitFrom,
                UnitTo = objOld.UnitTo
            };
        }
    }
}
