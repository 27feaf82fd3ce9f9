/*
 * Converts labour entries and their per-crop-year cost records from fmx201501 to fmx201502,
 * returning null for a null source.
 */
using System;

namespace FMProXml.fmx201502
{
    public static class LabourExtensions
    {
        public static Labour Convert(this FMProXml.fmx201501.Labour objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new Labour
            {
                RowID = objOld.RowID,
                LabourNameKey = objOld.LabourNameKey,
                LicenseNo = objOld.LicenseNo,
                Notes = objOld.Notes
            };
        }

        /// <summary>
        /// The name reference and the unit cost value are copied unchanged, while the cost unit
        /// goes through its own Convert.
        /// </summary>
        public static LabourAndCropYear Convert(this FMProXml.fmx201501.LabourAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new LabourAndCropYear
            {
                LabourNameRef = objOld.LabourNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };
        }
    }
}
