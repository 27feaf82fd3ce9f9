/*
 * Converts Level1Land records and their crop-year entries to the fmx201602 types; both overloads
 * return null for null input and copy name keys and references unchanged, so names that matched
 * before conversion still match afterwards.
 */
using System;

namespace FMProXml.fmx201602
{
    public static class Level1LandExtensions
    {
        public static Level1Land Convert(this FMProXml.fmx201601.Level1Land objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new Level1Land
            {
                Level1LandNameKey = objOld.Level1LandNameKey,
                Identifier = objOld.Identifier,
                Notes = objOld.Notes,
            };
        }

        public static Level1LandAndCropYear Convert(this FMProXml.fmx201601.Level1LandAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // TotalAreaUnit and Item are rebuilt through their Convert overloads, while the name
            // reference and both areas are copied as they are.
            return new Level1LandAndCropYear
            {
                Level1LandNameRef = objOld.Level1LandNameRef,
                TotalArea = objOld.TotalArea,
                TotalAreaUnit = objOld.TotalAreaUnit.Convert(),
                CultivatedArea = objOld.CultivatedArea,
                Item = objOld.Item.Convert(),
            };
        }
    } /* Level1LandExtensions */
}
