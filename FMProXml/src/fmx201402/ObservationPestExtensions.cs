/*
 * Converts an fmx201401 pest observation, and the pests listed in it, to fmx201402. The
 * observation keeps its row ID, date, growth stage and notes, converts its GIS overlay and image,
 * and rebuilds each pest through the PestObserved overload. It is flagged for insert with
 * updateSpecified false. Each pest keeps its reference, severity and growth stage, and null input
 * gives null at both levels.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class ObservationPestExtensions
    {
        public static ObservationPest Convert(this fmx201401.ObservationPest objOld)
        {
            if (objOld == null) return null;

            return new ObservationPest()
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                CropGrowthStage = objOld.CropGrowthStage,
                Notes = objOld.Notes,
                Pests = IEnumerableExtensions.EmptyIfNull(objOld.Pests).Select(x => Convert(x)).ToArray (),
                GISOverlayData = GISExtensions.Convert(objOld.GISOverlayData),
                Image = Images.Convert(objOld.Image),
                insert = true,
                insertSpecified = true,
                updateSpecified = false
            };
        }

        public static PestObserved Convert(this fmx201401.PestObserved objOld)
        {
            if (objOld == null) return null;

            return new PestObserved()
            {
                PestNameRef = objOld.PestNameRef,
                Severity = objOld.Severity,
                GrowthStage = objOld.GrowthStage
            };
        }
    }
}
