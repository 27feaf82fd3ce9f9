/*
 * Converts equipment definitions and their per-crop-year entries to the fmx201601 model. Both
 * methods return null for null input; otherwise they copy the fields into a new object.
 */
namespace FMProXml.fmx201601
{
    public static class EquipmentExtensions
    {
        public static Equipment Convert(this fmx201503.Equipment objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Type is copied as is, with no conversion, unlike the unit fields elsewhere.
            Equipment objNew = new Equipment()
            {
                RowID = objOld.RowID,
                EquipmentNameKey = objOld.EquipmentNameKey,
                Type = objOld.Type,
                Notes = objOld.Notes,
            };

            return objNew;
        }

        public static EquipmentAndCropYear Convert(this fmx201503.EquipmentAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // EquipmentNameRef is copied as a string and is not checked here against any
            // Equipment's EquipmentNameKey. Only UnitCostUnit and Item are converted.
            EquipmentAndCropYear objNew = new EquipmentAndCropYear()
            {
                EquipmentNameRef = objOld.EquipmentNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert(),
                Item = objOld.Item.Convert(),
            };

            return objNew;
        }
    }
}
