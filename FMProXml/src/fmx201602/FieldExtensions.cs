/*
 * Converts one field for a crop year, given the already converted Level2LandAndCropYear entries of
 * that year. The field's name reference selects the matching land entry, whose LandAllocations are
 * handed to every operation and harvest conversion; the four observation lists convert without
 * them.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201602
{
    public static class FieldExtensions
    {
        public static Field Convert(this fmx201601.Field objOld, Level2LandAndCropYear[] lstLevel2Land)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new Field();

            objNew.Level2LandAndCropYearNameRef = objOld.Level2LandAndCropYearNameRef;
            // A field with a null or empty reference converts to null rather than a Field, so the
            // caller's resulting array can hold null entries.
            if (string.IsNullOrEmpty(objNew.Level2LandAndCropYearNameRef))
            {
                return null;
            }

            // The first entry whose Level2LandNameRef equals the reference wins; if none matches,
            // operations and harvests receive the empty allocation array created below.
            var objLevel2Land = lstLevel2Land.Where(x => x.Level2LandNameRef == objNew.Level2LandAndCropYearNameRef).FirstOrDefault();
            var lstLevel2LandAlloc = new LandAllocation[0];

            if (objLevel2Land != null)
            {
                lstLevel2LandAlloc = objLevel2Land.LandAllocations;
            }

            objNew.Operations = objOld.Operations.EmptyIfNull().Select(x => x.Convert(lstLevel2LandAlloc)).ToArray();
            objNew.Harvests = objOld.Harvests.EmptyIfNull().Select(x => x.Convert(lstLevel2LandAlloc)).ToArray();
            objNew.ObservationsSoilTest = objOld.ObservationsSoilTest.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.ObservationsPest = objOld.ObservationsPest.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.ObservationsWeather = objOld.ObservationsWeather.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.ObservationsOther = objOld.ObservationsOther.EmptyIfNull().Select(x => x.Convert()).ToArray();

            return objNew;
        }
    }
}
