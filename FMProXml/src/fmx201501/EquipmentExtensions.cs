/*
 * Builds fmx201501 equipment records from fmx201403 ones, and both methods return null for a null
 * input. The equipment definition is copied field by field. The per-crop-year entry copies its
 * name reference and cost, and passes the cost unit and Item through further Convert overloads.
 */
namespace FMProXml.fmx201501
{
    using System;
    using System.Text;

    public static class EquipmentExtensions
    {
        public static Equipment Convert(this fmx201403.Equipment objOld)
        {
            if (objOld == null)
                return null;
            return new Equipment()
            {
                RowID = objOld.RowID,
                EquipmentNameKey = objOld.EquipmentNameKey,
                Type = objOld.Type,
                Notes = objOld.Notes,
            };
        }

        public static EquipmentAndCropYear Convert(this fmx201403.EquipmentAndCropYear objOld)
        {
            if (objOld == null)
                return null;
            return new EquipmentAndCropYear()
            {
                EquipmentNameRef = objOld.EquipmentNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert(),
                Item = objOld.Item.Convert(),
            };
        }
    }
}
