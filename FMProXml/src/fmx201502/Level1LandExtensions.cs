/*
 * Converts a level-1 land record and its crop-year record from fmx201501 to fmx201502; a null
 * source gives null.
 */
using System;

namespace FMProXml.fmx201502
{
    public static class Level1LandExtensions
    {
        public static Level1Land Convert(this FMProXml.fmx201501.Level1Land objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new Level1Land
            {
                Level1LandNameKey = objOld.Level1LandNameKey,
                Identifier = objOld.Identifier,
                Notes = objOld.Notes
            };
        }

        /// <summary>
        /// TotalArea and CultivatedArea are copied as plain numbers with no unit arithmetic.
        /// TotalAreaUnit is converted separately, and Item goes through ItemNameExtensions, which
        /// picks the name type from the runtime type.
        /// </summary>
        public static Level1LandAndCropYear Convert(this FMProXml.fmx201501.Level1LandAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new Level1LandAndCropYear
            {
                Level1LandNameRef = objOld.Level1LandNameRef,
                TotalArea = objOld.TotalArea,
                TotalAreaUnit = objOld.TotalAreaUnit.Convert(),
                CultivatedArea = objOld.CultivatedArea,
                Item = objOld.Item.Convert()
            };
        }
    }
}
