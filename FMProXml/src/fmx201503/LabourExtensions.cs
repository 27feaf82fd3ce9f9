/*
 * Converts fmx201502 labour records and their per-crop-year cost entries to fmx201503, with one
 * overload per type, each returning null for null input.
 */
namespace FMProXml.fmx201503
{
    public static class LabourExtensions
    {
        public static fmx201503.Labour Convert(this fmx201502.Labour objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Identity, name key, licence number and notes are copied as they stand; nothing
                // here needs conversion.
                return new fmx201503.Labour()
                {
                    RowID = objOld.RowID,
                    LabourNameKey = objOld.LabourNameKey,
                    LicenseNo = objOld.LicenseNo,
                    Notes = objOld.Notes
                };
            }
        }

        public static LabourAndCropYear Convert(this fmx201502.LabourAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Only the cost unit goes through UnitTypeExtensions; the cost amount and name
                // reference pass through unchanged.
                return new LabourAndCropYear()
                {
                    LabourNameRef = objOld.LabourNameRef,
                    UnitCost = objOld.UnitCost,
                    UnitCostUnit = UnitTypeExtensions.Convert(objOld.UnitCostUnit)
                };
            }
        }
        
    }
}
