/*
 * Converts fmx201502 pest observations and the pests recorded in each to fmx201503. The
 * observation rebuilds its Pests list through the Convert extension for each element, while GIS
 * data and images go through GISExtensions and Images. Both overloads return null for null input.
 */
using System.Linq;

namespace FMProXml.fmx201503
{
    public static class ObservationPestExtensions
    {
        public static ObservationPest Convert(this fmx201502.ObservationPest objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                return new ObservationPest()
                {
                    RowID = objOld.RowID,
                    #pragma warning disable 612, 618
                    Date = objOld.Date,
                    #pragma warning restore 612, 618
                    CropGrowthStage = objOld.CropGrowthStage,
                    Notes = objOld.Notes,
                    Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                    GISOverlayData = GISExtensions.Convert(objOld.GISOverlayData),
                    Image = Images.Convert(objOld.Image),
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified,
                    update = objOld.update,
                    updateSpecified = objOld.updateSpecified
                };
            }
        }

        public static PestObserved Convert(this fmx201502.PestObserved objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Severity and growth stage are copied as they stand with the pest name reference;
                // nothing here is converted.
                return new PestObserved()
                {
                    PestNameRef = objOld.PestNameRef,
                    Severity = objOld.Severity,
                    GrowthStage = objOld.GrowthStage
                };
            }
        }
        
    }
}
