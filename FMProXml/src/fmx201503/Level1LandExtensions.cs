/*
 * Converts fmx201502 level-1 land records and their crop-year data to fmx201503. Each overload
 * returns null for null input and otherwise builds a new object from the old one's fields.
 */
namespace FMProXml.fmx201503
{
    public static class Level1LandExtensions
    {
        public static Level1Land Convert(this fmx201502.Level1Land objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Name key, identifier and notes are copied unchanged.
                return new Level1Land()
                {
                    Level1LandNameKey = objOld.Level1LandNameKey,
                    Identifier = objOld.Identifier,
                    Notes = objOld.Notes
                };
            }
        }

        public static Level1LandAndCropYear Convert(this fmx201502.Level1LandAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Area units go through UnitTypeExtensions and Item through
                // OwnershipTypeExtensions. TotalArea and CultivatedArea keep their old numeric
                // values, so only the unit label is mapped, not the numbers.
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
}
