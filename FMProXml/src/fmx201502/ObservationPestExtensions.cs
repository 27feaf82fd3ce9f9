/*
 * Converts a pest observation, and each pest it records, from fmx201501 to fmx201502. The
 * observation maps every pest through PestObserved.Convert defined here, converts its GIS overlay
 * and copies its image through Images.Convert. A null source gives null.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class ObservationPestExtensions
    {
        public static ObservationPest Convert(this FMProXml.fmx201501.ObservationPest objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Pests keep their order, and a null pest entry becomes null in the result.
            return new ObservationPest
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

        public static PestObserved Convert(this FMProXml.fmx201501.PestObserved objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // The pest name reference, severity and growth stage are copied unchanged, and the
            // reference is not looked up.
            return new PestObserved
            {
                PestNameRef = objOld.PestNameRef,
                Severity = objOld.Severity,
                GrowthStage = objOld.GrowthStage
            };
        }
    }
}
