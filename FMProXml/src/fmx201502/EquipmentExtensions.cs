/*
 * Converts fmx201501 equipment records and their per-crop-year entries to fmx201502. Keys, names
 * and costs are copied, while unit and Item fields go through their own Convert overloads.
 */
namespace FMProXml.fmx201502
{
    public static class EquipmentExtensions
    {
        public static Equipment Convert(this fmx201501.Equipment objOld)
        {
            if (objOld == null) return null;
            return new Equipment
            {
                RowID = objOld.RowID,
                EquipmentNameKey = objOld.EquipmentNameKey,
                Type = objOld.Type,
                Notes = objOld.Notes
            };
        }

        public static EquipmentAndCropYear Convert(this fmx201501.EquipmentAndCropYear objOld)
        {
            // Null in gives null out; EquipmentNameRef is copied unchanged, keeping the same text
            // as in the old record.
            if (objOld == null) return null;
            return new EquipmentAndCropYear
            {
                EquipmentNameRef = objOld.EquipmentNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert(),
                Item = objOld.Item.Convert()
            };
        }
    }
}
