/*
 * Converts fmx201601 equipment definitions and their per-crop-year entries into fmx201602 objects,
 * returning null for a null source. EquipmentNameKey and EquipmentNameRef are both copied
 * unchanged, so a link between them by equal strings survives conversion. The cost unit and Item
 * of the crop-year entry go through their own Convert overloads.
 */
using System;
using System.Text;

namespace FMProXml.fmx201602
{
    public static class EquipmentExtensions
    {
        public static Equipment Convert(this fmx201601.Equipment objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new Equipment
            {
                RowID = objOld.RowID,
                EquipmentNameKey = objOld.EquipmentNameKey,
                Type = objOld.Type,
                Notes = objOld.Notes
            };

            return objNew;
        }

        public static EquipmentAndCropYear Convert(this fmx201601.EquipmentAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new EquipmentAndCropYear
            {
                EquipmentNameRef = objOld.EquipmentNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert(),
                Item = objOld.Item.Convert()
            };

            return objNew;
        }
    }
}
