/*
 * Converts 201502 equipment definitions and their per-crop-year cost entries to the 201503 types,
 * one Convert overload each, and returns null for null input. Keys and name references are copied
 * verbatim, so EquipmentNameRef in a converted cost entry still holds the same text as before.
 */
using System;
using System.Xml.Serialization;

namespace FMProXml.fmx201503
{
    /// <summary>
    /// The extension methods used to convert from 201502 to the current schema
    /// </summary>
    public static class EquipmentExtensions
    {
        public static Equipment Convert(this fmx201502.Equipment objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new Equipment
            {
                RowID = objOld.RowID,
                EquipmentNameKey = objOld.EquipmentNameKey,
                Type = objOld.Type,
                Notes = objOld.Notes,
            };            
        }

        public static EquipmentAndCropYear Convert(this fmx201502.EquipmentAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // UnitCostUnit and Item each go through the Convert overload for their own type, while
            // the cost number is copied without change.
            return new EquipmentAndCropYear
            {
                EquipmentNameRef = objOld.EquipmentNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert(),
                Item = objOld.Item.Convert(),
            };            
        }

    }
}
