/*
 * Builds the newer weather observation from the older one. It copies the date, description, amount
 * and notes, converts the amount unit, the GIS overlay data and the image, and copies the insert
 * and update flags with their Specified fields. Trim then trims the row ID, description and notes.
 */
namespace FMProXml.fmx201403
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Converts weather observations. The rainfall or other amount is kept and its unit is
    /// converted.
    /// </summary>
    public static class ObservationWeatherExtensions
    {
        public static ObservationWeather Convert(this fmx201402.ObservationWeather objOld)
        {
            // A null observation returns null rather than an empty one.
            if (objOld == null)
                return null;
            
            ObservationWeather result = new ObservationWeather()
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Description = objOld.Description,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                Notes = objOld.Notes,
                GISOverlayData = objOld.GISOverlayData.Convert(),
                Image = Images.Convert(objOld.Image),
            };
            // Both flags are copied together with their Specified fields, as in the other
            // observation converters.
            result.insert = objOld.insert;
            result.insertSpecified = objOld.insertSpecified;
            result.update = objOld.update;
            result.updateSpecified = objOld.updateSpecified;
            // Trimming comes after the flags are copied, and it touches only the text fields.
            result.Trim();
            
            return result;
        }

        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this ObservationWeather obj)
        {
            if (obj == null)
                return;
            
            // Amount and Date are not trimmed, only the three text fields.
            obj.RowID = obj.RowID.TrimString();
            obj.Description = obj.Description.TrimString();
            obj.Notes = obj.Notes.TrimString();
        }
    }
}
