/*
 * Converts an "other" observation from fmx201303 to fmx201401, copying row, date and text fields,
 * converting the GIS overlay data through its own Convert and keeping the local flag with its
 * Specified partner; null input gives null.
 */
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;

namespace FMProXml.fmx201401
{
    public static class ObservationOtherExtensions
    {
        public static RES.ObservationOther Convert(this YEF.ObservationOther objOld)
        {
            if (objOld == null)
                return null;

            return new RES.ObservationOther
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Description = objOld.Description,
                Notes = objOld.Notes,
                GISOverlayData = objOld.GISOverlayData.Convert(),
                local = objOld.local,
                localSpecified = objOld.localSpecified
            };
        }
    }
}
