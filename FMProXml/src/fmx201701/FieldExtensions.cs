/*
 * Converts one field's records for a crop year. Its land reference is used to find the matching
 * level-2 land entry, whose land allocations are then passed to each operation and harvest
 * conversion, while the observation lists are converted on their own.
 */
using System;
using System.Linq;
using FMProXml.fmx201602;
using FMProXml.fmx201701;
using System.Text;

namespace FMProXml.fmx201701
{
    public static class FieldExtensions
    {
        /// <summary>
        /// lstLevel2Land is the already converted per-year setup list; the field's entry is found
        /// by matching each Level2LandNameRef against the field's reference.
        /// </summary>
        public static Field Convert(this FMProXml.fmx201602.Field objOld, Level2LandAndCropYear[] lstLevel2Land)
        {
            if (objOld == null) { return null; }
            var obj = new Field();
            obj.Level2LandAndCropYearNameRef = objOld.Level2LandAndCropYearNameRef;
            // A field with a null or empty land reference converts to null and so appears as a
            // null element in the caller's Fields array.
            if (string.IsNullOrEmpty(obj.Level2LandAndCropYearNameRef)) { return null; }
            // FirstOrDefault takes the first entry when names repeat, and gives null when none
            // match.
            Level2LandAndCropYear objLevel2Land = (from x in lstLevel2Land where x.Level2LandNameRef == obj.Level2LandAndCropYearNameRef select x).FirstOrDefault();
            // Starting from an empty array lets operations and harvests still convert when no land
            // entry matches the reference.
            LandAllocation[] lstLevel2LandAlloc = new LandAllocation[] {};
            if (objLevel2Land != null)
            {
                lstLevel2LandAlloc = objLevel2Land.LandAllocations;
            }
            // Operations and harvests receive the allocation list, while the soil test, pest,
            // weather and other observations are converted without it.
            obj.Operations = objOld.Operations.EmptyIfNull().Select(x => x.Convert(lstLevel2LandAlloc)).ToArray(); ;
            obj.Harvests = objOld.Harvests.EmptyIfNull().Select(x => x.Convert(lstLevel2LandAlloc)).ToArray(); ;
            obj.ObservationsSoilTest = objOld.ObservationsSoilTest.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.ObservationsPest = objOld.ObservationsPest.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.ObservationsWeather = objOld.ObservationsWeather.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.ObservationsOther = objOld.ObservationsOther.EmptyIfNull().Select(x => x.Convert()).ToArray();
            return obj;
        }
    }
}
