/*
 * Converts a pest observation from fmx201303 to fmx201401, turning each observed pest entry into a
 * PestObserved with the same name reference, severity and growth stage; the observation's own
 * fields and overlay data are carried over alongside.
 */
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;
using System.Linq;

namespace FMProXml.fmx201401
{
    public static class ObservationPestExtensions
    {
        public static RES.ObservationPest Convert(this YEF.ObservationPest objOld)
        {
            if (objOld == null)
                return null;

            return new RES.ObservationPest
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                CropGrowthStage = objOld.CropGrowthStage,
                Notes = objOld.Notes,
                Pests = objOld.Pest.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                GISOverlayData = objOld.GISOverlayData.Convert(),
                local = objOld.local,
                localSpecified = objOld.localSpecified
            };
        }

        public static RES.PestObserved Convert(this YEF.ObservationPestPest objOld)
        {
            if (objOld == null)
                return null;

            return new RES.PestObserved
            {
                PestNameRef = objOld.PestNameRef,
                Severity = objOld.Severity,
                GrowthStage = objOld.GrowthStage
            };
        }
    }
}
