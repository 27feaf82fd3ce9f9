/*
 * Converts two fmx201401 labour records to fmx201402: the labour entry, whose key, licence number
 * and notes carry over unchanged, and its per-crop-year cost entry, whose unit goes through
 * UnitTypeExtensions.Convert. Both return null for null input and otherwise build a new object.
 */
using System;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class LabourExtensions
    {
        public static Labour Convert(this fmx201401.Labour objOld)
        {
            if (objOld == null) return null;

            return new Labour()
            {
                LabourNameKey = objOld.LabourNameKey,
                LicenseNo = objOld.LicenseNo,
                Notes = objOld.Notes
            };
        }

        public static LabourAndCropYear Convert(this fmx201401.LabourAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new LabourAndCropYear()
            {
                LabourNameRef = objOld.LabourNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = UnitTypeExtensions.Convert(objOld.UnitCostUnit)
            };
        }
    }
}
