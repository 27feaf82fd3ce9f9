/*
 * Converts a labour entry from fmx201303 to fmx201401. Fixed details go on the new Labour, and the
 * old per-year list is recorded with its owner in the shared YearlySetup instead of on the result.
 * The two-argument Convert builds one per-year entry, naming it by the owner's LabourNameKey.
 */
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;

namespace FMProXml.fmx201401
{
    public static class LabourExtensions
    {
        public static RES.Labour Convert(this YEF.Labour objOld, RES.YearlySetup objPerYearSetup)
        {
            // Null input returns before anything is recorded in the YearlySetup.
            if (objOld == null)
                return null;

            RES.Labour rObjNew;

            rObjNew = new RES.Labour();
            rObjNew.LabourNameKey = objOld.LabourNameKey;
            rObjNew.LicenseNo = objOld.LicenseNo;
            rObjNew.Notes = objOld.Notes;
            rObjNew.local = objOld.local;
            rObjNew.localSpecified = objOld.localSpecified;

            //store the overridable attributes in the PerYear structure
            objPerYearSetup.AddLabour(objOld, objOld.LabourAndCropYear);

            return rObjNew;
        }

        public static RES.LabourAndCropYear Convert(this YEF.LabourLabourAndCropYear objOld, YEF.Labour objLabour)
        {
            if (objOld == null)
                return null;

            return new RES.LabourAndCropYear
            {
                LabourNameRef = objLabour.LabourNameKey,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };
        }
    }
}
