/*
 * Converts a 201502 field to 201503 by matching it to an already converted level-2 land entry and
 * handing that entry's land allocations to the operation and harvest converters. The four
 * observation lists are converted without that context. Callers must therefore convert the level-2
 * land array first and pass it in.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace FMProXml.fmx201503
{
    /// <summary>
    /// The extension methods used to convert from 201502 to the current schema
    /// </summary>
    public static class FieldExtensions
    {
        public static Field Convert(this fmx201502.Field objOld, Level2LandAndCropYear[] lstLevel2Land)
        {
            if (objOld == null)
            {
                return null;
            }

            var objRet = new Field();
            objRet.Level2LandAndCropYearNameRef = objOld.Level2LandAndCropYearNameRef;

            //Clearly this is bad, but it's all we have right now
            if (string.IsNullOrEmpty(objRet.Level2LandAndCropYearNameRef))
            {
                // A missing or empty reference returns null, the same result as a null input, so
                // callers cannot tell the two apart from the result.
                return null;
            }

            // Matches Level2LandNameRef against the field's reference and takes the first hit if
            // several match. lstLevel2Land must not be null, because Where throws
            // ArgumentNullException on a null source.
            var objLevel2 = lstLevel2Land.Where(x => x.Level2LandNameRef == objRet.Level2LandAndCropYearNameRef).FirstOrDefault();
            // Starts as an empty array so that operations and harvests still receive an allocation
            // array when no level-2 entry matches.
            var lstLevel2LandAlloc = new fmx201503.LandAllocation[0];
            if (objLevel2 != null)
            {
                lstLevel2LandAlloc = objLevel2.LandAllocations;
            }
            // Operations and harvests receive the same allocation array from the matched level-2
            // entry.
            objRet.Operations = objOld.Operations.EmptyIfNull().Select(x => x.Convert(lstLevel2LandAlloc)).ToArray();
            objRet.Harvests = objOld.Harvests.EmptyIfNull().Select(x => x.Convert(lstLevel2LandAlloc)).ToArray();
            objRet.ObservationsSoilTest = objOld.ObservationsSoilTest.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objRet.ObservationsPest = objOld.ObservationsPest.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objRet.ObservationsWeather = objOld.ObservationsWeather.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objRet.ObservationsOther = objOld.ObservationsOther.EmptyIfNull().Select(x => x.Convert()).ToArray();
            return objRet;
        }
    }
}
