/*
 * Upgrades a 201303 weather observation to the 201401 shape by copying each field. The amount unit
 * and GIS overlay data are converted through their own Convert extensions, and a null input yields
 * null.
 */
using System;
using System.Text;
using System.Xml.Serialization;
namespace FMProXml.fmx201401
{
    public static class ObservationWeatherExtensions
    {
        #region Implementation

        public static ObservationWeather Convert(this FMProXml.fmx201303.ObservationWeather objOld)
        {
            if (objOld == null) { return null; }
            ObservationWeather obj = new ObservationWeather();

            obj.RowID = objOld.RowID;
            obj.Date = objOld.Date;
            obj.Description = objOld.Description;
            obj.Amount = objOld.Amount;
            obj.AmountUnit = objOld.AmountUnit.Convert();
            obj.Notes = objOld.Notes;
            obj.GISOverlayData = objOld.GISOverlayData.Convert();
            // local and its specified flag are copied together, so whether the value is emitted
            // stays the same after conversion.
            obj.local = objOld.local;
            obj.localSpecified = objOld.localSpecified;

            return obj;
        }

        #endregion
    }
}
