/*
 * Converts equipment definitions, and their per-crop-year cost entries, from fmx201602 to
 * fmx201701 types; both overloads return null for a null input.
 */
using System;
using FMProXml.fmx201602;
using FMProXml.fmx201701;
using System.Text;

namespace FMProXml.fmx201701
{
    public static class EquipmentExtensions
    {
        /// <summary>
        /// The equipment row is copied field by field; none of its members needs conversion.
        /// </summary>
        public static Equipment Convert(this FMProXml.fmx201602.Equipment objOld)
        {
            if (objOld == null) { return null; }
            var obj = new Equipment
            {
                RowID = objOld.RowID,
                EquipmentNameKey = objOld.EquipmentNameKey,
                Type = objOld.Type,
                Notes = objOld.Notes
            };
            return obj;
        }
        /// <summary>
        /// The name reference and unit cost are copied as they are; only the cost unit and Item go
        /// through Convert, so the cost number is not rescaled.
        /// </summary>
        public static EquipmentAndCropYear Convert(this FMProXml.fmx201602.EquipmentAndCropYear objOld)
        {
            if (objOld == null) { return null; }
            var obj = new EquipmentAndCropYear
            {
                EquipmentNameRef = objOld.EquipmentNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert(),
                Item = objOld.Item.Convert()
            };
            return obj;
        }
    }
}
