/*
 * Converts level-1 land records and their per-crop-year area and ownership entries. Level1Land
 * calls the array overload, which calls the element overload for each index. That overload copies
 * area figures with their Specified flags and converts the area unit. If an ownership Item exists,
 * it converts Item and maps its choice tag.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class Level1LandExtensions
    {
        public static fmx201303.Level1Land Convert(this fmx201302.Level1Land objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.Level1Land()
            {
                Level1LandNameKey = objOld.Level1LandNameKey,
                Identifier = objOld.Identifier,
                Notes = objOld.Notes,
                Level1LandAndCropYear = Convert(objOld.Level1LandAndCropYear),
                local = objOld.local,
                localSpecified = objOld.localSpecified
            };
        }

        public static fmx201303.Level1LandLevel1LandAndCropYear[] Convert(this fmx201302.Level1LandLevel1LandAndCropYear[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.Level1LandLevel1LandAndCropYear[] lstNew = new fmx201303.Level1LandLevel1LandAndCropYear[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        public static fmx201303.Level1LandLevel1LandAndCropYear Convert(this fmx201302.Level1LandLevel1LandAndCropYear objOld)
        {
            if (objOld == null) return null;
            // CultivatedArea has its own Specified flag but no unit field here. Only TotalAreaUnit
            // is converted.
            fmx201303.Level1LandLevel1LandAndCropYear objNew = new fmx201303.Level1LandLevel1LandAndCropYear()
                {
                    CropYear = objOld.CropYear,
                    TotalArea = objOld.TotalArea,
                    TotalAreaSpecified = objOld.TotalAreaSpecified,
                    TotalAreaUnit = UnitExtensions.Convert(objOld.TotalAreaUnit),
                    CultivatedArea = objOld.CultivatedArea,
                    CultivatedAreaSpecified = objOld.CultivatedAreaSpecified,
                };

            // ItemElementName says which ownership element Item is, so it is set only when Item
            // exists. Otherwise both keep their default values.
            if (objOld.Item != null)
            {
                objNew.Item = OwnershipTypeExtensions.Convert(objOld.Item);

                // Unlike the equipment and level-2 mappings, this one names only OwnershipLeased.
                // Every other tag value becomes OwnershipRented.
                switch (objOld.ItemElementName)
                {
                    case fmx201302.ItemChoiceType4.OwnershipLeased:
                        objNew.ItemElementName = ItemChoiceType4.OwnershipLeased;
                        break;
                    default:
                        objNew.ItemElementName = ItemChoiceType4.OwnershipRented;
                        break;
                }
            }
            return objNew;
        }
    }
}
