/*
 * Converts an fmx 2014-01 Field into fmx 2014-02 by copying its land reference and rebuilding six
 * child collections: operations, harvests and four kinds of observations. Each element goes
 * through x.Convert(), an extension whose overload is picked by the element's old type, so those
 * per-type converters do the actual mapping.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    #region Conversion
    /// <summary>
    /// Static and stateless; it holds only the Field converter.
    /// </summary>
    public static class FieldExtensions
    {
        #region Field

        /** <summary>
         * Converts Field to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.Field Convert(this fmx201401.Field objOld)
            {
                // A null old Field returns null before any collection is touched.
                if(objOld == null)
                    return null; // because this class is nested and optional

                // The name reference is copied unchanged, so it still names the same land and crop
                // year entry as in the old document.
                return new fmx201402.Field() {
                Level2LandAndCropYearNameRef = objOld.Level2LandAndCropYearNameRef,
                Operations = objOld.Operations.EmptyIfNull().Select(x => {
                // Select does not filter, so each new array has the same count and order as the
                // old one.
                return x.Convert();               
                }).ToArray(),
                Harvests = objOld.Harvests.EmptyIfNull().Select(x => {
                return x.Convert();               
                }).ToArray(),
                ObservationsSoilTest = objOld.ObservationsSoilTest.EmptyIfNull().Select(x => {
                return x.Convert();               
                }).ToArray(),
                ObservationsPest = objOld.ObservationsPest.EmptyIfNull().Select(x => {
                // Pest observations follow the same per-element pattern; a new child collection
                // would need its own line like these, or it would be left out of the converted
                // Field.
                return x.Convert();               
                }).ToArray(),
                ObservationsWeather = objOld.ObservationsWeather.EmptyIfNull().Select(x => {
                return x.Convert();               
                }).ToArray(),
                ObservationsOther = objOld.ObservationsOther.EmptyIfNull().Select(x => {
                return x.Convert();               
                }).ToArray()                   
                };
            }

        #endregion
    }

    #endregion
}
