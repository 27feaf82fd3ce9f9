/*
 * Converts fmx201503 level-1 land records and their crop-year entries to fmx201601 types, giving
 * null for null input.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Xml.Serialization;

    public static class Level1LandExtensions
    {
        public static Level1Land Convert(this fmx201503.Level1Land objOld)
        {
            if (objOld == null) return null;

            // Name key, identifier and notes are copied directly, with nothing converted.
            return new Level1Land
            {
                Level1LandNameKey = objOld.Level1LandNameKey,
                Identifier = objOld.Identifier,
                Notes = objOld.Notes
            };
        }

        public static Level1LandAndCropYear Convert(this fmx201503.Level1LandAndCropYear objOld)
        {
            if (objOld == null) return null;

            // Both area values are copied unchanged; only TotalAreaUnit and Item pass through
            // Convert overloads.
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
