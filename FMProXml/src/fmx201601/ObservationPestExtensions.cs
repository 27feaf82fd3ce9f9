/*
 * Converts fmx201503 pest observations, and each pest seen in them, to fmx201601 types; null input
 * gives null. The observation converts its pest list element by element through the PestObserved
 * overload, its GIS overlay through its own Convert overload and its image through Images.Convert.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    public static class ObservationPestExtensions
    {
        public static ObservationPest Convert(this fmx201503.ObservationPest objOld)
        {
            if (objOld == null) return null;

            return new ObservationPest
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                CropGrowthStage = objOld.CropGrowthStage,
                Notes = objOld.Notes,
                Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                GISOverlayData = objOld.GISOverlayData.Convert(),
                Image = fmx201601.Images.Convert(objOld.Image),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified
            };
        }

        public static PestObserved Convert(this fmx201503.PestObserved objOld)
        {
            if (objOld == null) return null;

            // Severity and growth stage are copied unchanged, next to the pest name reference.
            return new PestObserved
            {
                PestNameRef = objOld.PestNameRef,
                Severity = objOld.Severity,
                GrowthStage = objOld.GrowthStage
            };
        }
    }

}
