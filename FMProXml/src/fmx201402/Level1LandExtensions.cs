/*
 * Converts fmx201401 level-one land records to fmx201402. The land record copies its key,
 * identifier and notes; the crop-year record copies its reference and areas, converts the area
 * unit and hands its Item to OwnershipTypeExtensions.Convert. Null input gives null.
 */
using System;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class Level1LandExtensions
    {
        public static Level1Land Convert(this fmx201401.Level1Land objOld)
        {
            if (objOld == null) return null;

            return new Level1Land()
            {
                Level1LandNameKey = objOld.Level1LandNameKey,
                Identifier = objOld.Identifier,
                Notes = objOld.Notes
            };
        }

        /// <summary>
        /// Item is matched to an OwnershipTypeExtensions overload by its static type, and only the
        /// base OwnershipType overload also copies Supplier.
        /// </summary>
        public static Level1LandAndCropYear Convert(this fmx201401.Level1LandAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new Level1LandAndCropYear()
            {
                Level1LandNameRef = objOld.Level1LandNameRef,
                TotalArea = objOld.TotalArea,
                TotalAreaUnit = UnitTypeExtensions.Convert(objOld.TotalAreaUnit),
                CultivatedArea = objOld.CultivatedArea,
                Item = OwnershipTypeExtensions.Convert(objOld.Item)
            };
        }
    }
}
