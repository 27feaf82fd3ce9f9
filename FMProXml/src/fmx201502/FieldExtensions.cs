/*
 * Converts an fmx201501 field to fmx201502, using the supplied level 2 land entries to find the
 * land allocations that operations and harvests need. A field without a land reference is dropped
 * by returning null. Observations are converted without that context.
 */
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class FieldExtensions
    {
        public static Field Convert(this fmx201501.Field objOld, Level2LandAndCropYear[] lstLevel2Land)
        {
            if (objOld == null) return null;
            var ret = new Field();

            ret.Level2LandAndCropYearNameRef = objOld.Level2LandAndCropYearNameRef;
            // A null or empty reference returns null before any lookup, discarding that field's
            // operations and observations.
            if (string.IsNullOrEmpty(ret.Level2LandAndCropYearNameRef)) return null;

            // Matches by plain string equality and takes the first hit, so if two entries share
            // the reference the earlier one wins. A null lstLevel2Land makes Where throw
            // ArgumentNullException.
            var lv2 = lstLevel2Land.Where(x => x.Level2LandNameRef == ret.Level2LandAndCropYearNameRef)
                .FirstOrDefault();
            // With no matching entry the allocations stay an empty array, and operations and
            // harvests are still converted.
            LandAllocation[] lstLevel2LandAlloc = new LandAllocation[] { };
            if (lv2 != null)
                lstLevel2LandAlloc = lv2.LandAllocations;

            ret.Operations = objOld.Operations.EmptyIfNull().Select(x =>
                {
                    return x.Convert(lstLevel2LandAlloc);
                }).ToArray();
            
            ret.Harvests = objOld.Harvests.EmptyIfNull().Select(x =>
                {
                    return x.Convert(lstLevel2LandAlloc);
                }).ToArray();

            ret.ObservationsSoilTest = objOld.ObservationsSoilTest.EmptyIfNull().Select(x =>
                {
                    return x.Convert();
                }).ToArray();

            ret.ObservationsPest = objOld.ObservationsPest.EmptyIfNull().Select(x =>
                {
                    return x.Convert();
                }).ToArray();

            ret.ObservationsWeather = objOld.ObservationsWeather.EmptyIfNull().Select(x =>
                {
                    return x.Convert();
                }).ToArray();

            ret.ObservationsOther = objOld.ObservationsOther.EmptyIfNull().Select(x =>
                {
                    return x.Convert();
                }).ToArray();
            
            return ret;
        }
    }
}
