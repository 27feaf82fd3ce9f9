/*
 * Converts labour records and their per-crop-year cost entries. Labour calls the array overload,
 * which converts each entry: the cost is copied with its Specified flag, and the cost unit is
 * converted.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class LabourExtensions
    {
        /// <summary>
        /// Null input returns null. A null LabourAndCropYear array stays null, and null entries in
        /// it stay null at the same index.
        /// </summary>
        public static fmx201303.Labour Convert(this fmx201302.Labour objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.Labour()
            {
                LabourNameKey = objOld.LabourNameKey,
                LicenseNo = objOld.LicenseNo,
                Notes = objOld.Notes,
                LabourAndCropYear = Convert(objOld.LabourAndCropYear),
                local = objOld.local,
                localSpecified = objOld.localSpecified,
            };
        }

        public static fmx201303.LabourLabourAndCropYear[] Convert(this fmx201302.LabourLabourAndCropYear[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.LabourLabourAndCropYear[] lstNew = new fmx201303.LabourLabourAndCropYear[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        /// <summary>
        /// The cost value and its Specified flag are copied as a pair. Only UnitCostUnit needs
        /// conversion.
        /// </summary>
        public static fmx201303.LabourLabourAndCropYear Convert(this fmx201302.LabourLabourAndCropYear objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.LabourLabourAndCropYear()
            {
                CropYear = objOld.CropYear,
                UnitCost = objOld.UnitCost,
                UnitCostSpecified = objOld.UnitCostSpecified,
                UnitCostUnit = UnitExtensions.Convert(objOld.UnitCostUnit)
            };
        }
    }
}
