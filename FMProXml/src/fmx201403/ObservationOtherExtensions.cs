/*
 * Converts an "other" field observation from fmx201402 to fmx201403. It copies the fields,
 * converts the GIS overlay and image, carries over the insert and update flags, and trims the text
 * fields before returning. A null input gives null.
 */
namespace FMProXml.fmx201403
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    public static class ObservationOtherExtensions
    {
        public static ObservationOther Convert(this fmx201402.ObservationOther objOld)
        {
            if (objOld == null)
                return null;
            
            // The image goes through the static Images.Convert, while the GIS overlay uses its
            // extension Convert.
            ObservationOther result = new ObservationOther()
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Description = objOld.Description,
                Notes = objOld.Notes,
                GISOverlayData = objOld.GISOverlayData.Convert(),
                Image = Images.Convert(objOld.Image),
            };
            // Each flag is copied with its Specified companion, because XmlSerializer writes a
            // flag only when its Specified value is set.
            result.insert = objOld.insert;
            result.insertSpecified = objOld.insertSpecified;
            result.update = objOld.update;
            result.updateSpecified = objOld.updateSpecified;
            result.Trim();
            
            return result;
        }

        /// <summary>
        /// Date, overlay and image are not text fields and are left unchanged.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this ObservationOther obj)
        {
            if (obj == null)
                return;
            
            obj.RowID = obj.RowID.TrimString();
            obj.Description = obj.Description.TrimString();
            obj.Notes = obj.Notes.TrimString();
        }
    }
}
