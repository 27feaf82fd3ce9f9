/*
 * Converts pest observations and the pests recorded in them from fmx201403 to fmx201501. The
 * observation copies its scalar fields and flags, converts its GIS overlay and copies image bytes
 * through Images.Convert. Each observed pest is mapped through the overload here.
 */
using System.Linq;
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class ObservationPestExtensions
    {
        public static FMProXml.fmx201501.ObservationPest Convert(this FMProXml.fmx201403.ObservationPest objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.ObservationPest()
                {
                    RowID = objOld.RowID,
                    Date = objOld.Date,
                    CropGrowthStage = objOld.CropGrowthStage,
                    Notes = objOld.Notes,
                    Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                    GISOverlayData = objOld.GISOverlayData.Convert(),
                    Image = Images.Convert(objOld.Image),
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified,
                    update = objOld.update,
                    updateSpecified = objOld.updateSpecified
                };
        }

        /// <summary>
        /// Returns null for a null pest; severity and growth stage are copied as they are, with no
        /// conversion.
        /// </summary>
        public static FMProXml.fmx201501.PestObserved Convert(this FMProXml.fmx201403.PestObserved objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.PestObserved()
                {
                    PestNameRef = objOld.PestNameRef,
                    Severity = objOld.Severity,
                    GrowthStage = objOld.GrowthStage
                };
        }
    }
}

#pragma warning restore 1591
