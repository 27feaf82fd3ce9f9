/*
 * Converts pest observations and the individual pests recorded in them to fmx201602 types; both
 * overloads return null for null input.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201602
{
    public static class ObservationPestExtensions
    {
        public static ObservationPest Convert(this FMProXml.fmx201601.ObservationPest objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Pests is rebuilt as a new array with each entry converted in order, the image bytes
            // are copied by Images.Convert so the new record has its own buffer, and each insert
            // and update value is kept with its Specified flag.
            return new ObservationPest
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                CropGrowthStage = objOld.CropGrowthStage,
                Notes = objOld.Notes,
                Pests = objOld.Pests.EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                GISOverlayData = objOld.GISOverlayData.Convert(),
                Image = Images.Convert(objOld.Image),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified,
            };
        }

        public static PestObserved Convert(this FMProXml.fmx201601.PestObserved objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // PestNameRef, Severity and GrowthStage are copied unchanged; the pest reference is
            // not looked up.
            return new PestObserved
            {
                PestNameRef = objOld.PestNameRef,
                Severity = objOld.Severity,
                GrowthStage = objOld.GrowthStage,
            };
        }
    } /* ObservationPestExtensions */
}
