/*
 * Converts labour entries and their per-crop-year cost records from fmx201403 to fmx201501. Each
 * overload returns null for null input and copies keys, references and notes directly. Only the
 * cost unit of the crop-year record needs its own converter.
 */
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class LabourExtensions
    {
        public static FMProXml.fmx201501.Labour Convert(this FMProXml.fmx201403.Labour objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.Labour()
                {
                    RowID = objOld.RowID,
                    LabourNameKey = objOld.LabourNameKey,
                    LicenseNo = objOld.LicenseNo,
                    Notes = objOld.Notes
                };
        }

        public static FMProXml.fmx201501.LabourAndCropYear Convert(this FMProXml.fmx201403.LabourAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.LabourAndCropYear()
                {
                    LabourNameRef = objOld.LabourNameRef,
                    UnitCost = objOld.UnitCost,
                    UnitCostUnit = objOld.UnitCostUnit.Convert()
                };
        }
    }
}

#pragma warning restore 1591
