/*
 * Converts fmx201503 labour records and their crop-year cost entries into fmx201601 types,
 * returning null when the input is null.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Xml.Serialization;

    public static class LabourExtensions
    {
        public static Labour Convert(this fmx201503.Labour objOld)
        {
            if (objOld == null) return null;

            return new Labour
            {
                RowID = objOld.RowID,
                LabourNameKey = objOld.LabourNameKey,
                LicenseNo = objOld.LicenseNo,
                Notes = objOld.Notes
            };
        }

        public static LabourAndCropYear Convert(this fmx201503.LabourAndCropYear objOld)
        {
            if (objOld == null) return null;

            // The cost value is a plain copy; only its unit goes through a Convert overload.
            return new LabourAndCropYear
            {
                LabourNameRef = objOld.LabourNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };
        }
    }

}
