/*
 * Converts level-1 land entries and their crop-year records from fmx201403 to fmx201501, returning
 * null for null input. A land entry copies its key, identifier and notes. A crop-year record also
 * copies its total and cultivated areas unchanged, and converts its area unit and item through
 * separate converters.
 */
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class Level1LandExtensions
    {
        public static FMProXml.fmx201501.Level1Land Convert(this FMProXml.fmx201403.Level1Land objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.Level1Land()
                {
                    Level1LandNameKey = objOld.Level1LandNameKey,
                    Identifier = objOld.Identifier,
                    Notes = objOld.Notes
                };
        }

        public static FMProXml.fmx201501.Level1LandAndCropYear Convert(this FMProXml.fmx201403.Level1LandAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.Level1LandAndCropYear()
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

#pragma warning restore 1591
