/*
 * Converts pest observations from fmx201402 to fmx201403. Each observed pest is converted through
 * the PestObserved overload, the GIS overlay and image are converted, and the insert and update
 * flags are carried over. Text on both the observation and each pest is trimmed before returning,
 * and null inputs give null.
 */
namespace FMProXml.fmx201403
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    public static class ObservationPestExtensions
    {
        /// <summary>
        /// The Pests list passes through EmptyIfNull before Select, and each pest is converted and
        /// trimmed by the PestObserved overload. A null pest stays a null element.
        /// </summary>
        public static ObservationPest Convert(this fmx201402.ObservationPest objOld)
        {
            if (objOld == null)
                return null;
            
            ObservationPest result = new ObservationPest()
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                CropGrowthStage = objOld.CropGrowthStage,
                Notes = objOld.Notes,
                Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                GISOverlayData = objOld.GISOverlayData.Convert(),
                Image = Images.Convert(objOld.Image),
            };
            // Each flag travels with its Specified companion so that XmlSerializer writes the same
            // insert and update markers as before.
            result.insert = objOld.insert;
            result.insertSpecified = objOld.insertSpecified;
            result.update = objOld.update;
            result.updateSpecified = objOld.updateSpecified;
            result.Trim();
            
            return result;
        }

        /// <summary>
        /// Severity and GrowthStage are treated as text and trimmed together with the pest name
        /// reference.
        /// </summary>
        public static PestObserved Convert(this fmx201402.PestObserved objOld)
        {
            if (objOld == null)
                return null;
            
            PestObserved result = new PestObserved()
            {
                PestNameRef = objOld.PestNameRef,
                Severity = objOld.Severity,
                GrowthStage = objOld.GrowthStage
            };
            result.Trim();
            
            return result;
        }

        /// <summary>
        /// Trims only the observation's own text; the Pests elements are trimmed when they are
        /// converted.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this ObservationPest obj)
        {
            if (obj == null)
                return;
            
            obj.RowID = obj.RowID.TrimString();
            obj.CropGrowthStage = obj.CropGrowthStage.TrimString();
            obj.Notes = obj.Notes.TrimString();
        }

        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this PestObserved obj)
        {
            if (obj == null)
                return;
            
            obj.PestNameRef = obj.PestNameRef.TrimString();
            obj.Severity = obj.Severity.TrimString();
            obj.GrowthStage = obj.GrowthStage.TrimString();
        }
    }
}
