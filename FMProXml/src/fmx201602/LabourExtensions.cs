/*
 * Converts old labour definitions and their per-crop-year cost entries to the fmx201602 types,
 * each overload returning null for null input.
 */
using System;

namespace FMProXml.fmx201602
{
    public static class LabourExtensions
    {
        public static Labour Convert(this FMProXml.fmx201601.Labour objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // LabourNameKey is copied unchanged, so any LabourNameRef that equaled it before
            // conversion still does.
            return new Labour
            {
                RowID = objOld.RowID,
                LabourNameKey = objOld.LabourNameKey,
                LicenseNo = objOld.LicenseNo,
                Notes = objOld.Notes,
            };
        }

        public static LabourAndCropYear Convert(this FMProXml.fmx201601.LabourAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Only UnitCostUnit needs a conversion; the name reference and cost are copied as they
            // are.
            return new LabourAndCropYear
            {
                LabourNameRef = objOld.LabourNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert(),
            };
        }
    } /* LabourExtensions */
}
