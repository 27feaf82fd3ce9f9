/*
 * Converts equipment records and their per-crop-year cost entries. Equipment calls the array
 * overload, which calls the element overload for each index. Each entry copies its cost fields and
 * converts its cost unit. When an ownership Item exists, the entry converts it through
 * OwnershipTypeExtensions and maps the choice tag that says which ownership element Item is.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class EquipmentExtensions
    {
        public static fmx201303.Equipment Convert(this fmx201302.Equipment objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.Equipment()
            {
                EquipmentNameKey = objOld.EquipmentNameKey,
                Type = objOld.Type,
                Notes = objOld.Notes,
                EquipmentAndCropYear = Convert(objOld.EquipmentAndCropYear),
                local = objOld.local,
                localSpecified = objOld.localSpecified,
            };
        }

        /// <summary>
        /// Same-length new array built index by index. Null entries stay null, and a null array
        /// returns null.
        /// </summary>
        public static fmx201303.EquipmentEquipmentAndCropYear[] Convert(this fmx201302.EquipmentEquipmentAndCropYear[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.EquipmentEquipmentAndCropYear[] lstNew = new fmx201303.EquipmentEquipmentAndCropYear[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        public static fmx201303.EquipmentEquipmentAndCropYear Convert(this fmx201302.EquipmentEquipmentAndCropYear objOld)
        {
            if (objOld == null) return null;
            fmx201303.EquipmentEquipmentAndCropYear objNew = new fmx201303.EquipmentEquipmentAndCropYear();
            objNew.CropYear = objOld.CropYear;
            objNew.UnitCost = objOld.UnitCost;
            objNew.UnitCostSpecified = objOld.UnitCostSpecified;
            objNew.UnitCostUnit = UnitExtensions.Convert(objOld.UnitCostUnit);
            
            // Item and ItemElementName are set together because the tag describes Item. When Item
            // is null, both keep their default values.
            if (objOld.Item != null)
            {
                objNew.Item = OwnershipTypeExtensions.Convert(objOld.Item);

                // OwnershipCustom and OwnershipLeased map to their namesakes. Every other tag
                // value becomes OwnershipRented.
                switch (objOld.ItemElementName)
                {
                    case fmx201302.ItemChoiceType3.OwnershipCustom:
                        objNew.ItemElementName = ItemChoiceType3.OwnershipCustom;
                        break;
                    case fmx201302.ItemChoiceType3.OwnershipLeased:
                        objNew.ItemElementName = ItemChoiceType3.OwnershipLeased;
                        break;
                    default:
                        objNew.ItemElementName = ItemChoiceType3.OwnershipRented;
                        break;
                }
            }

            return objNew;
        }
    }
}
