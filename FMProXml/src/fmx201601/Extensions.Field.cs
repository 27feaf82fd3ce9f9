/*
 * Converts one field of a crop year. Its operations and harvests are tied to the land allocations
 * of the matching Level2LandAndCropYear entry, which the caller has already converted for that
 * year.
 */
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class FieldExtensions
    {
        public static Field Convert(this fmx201503.Field objOld, Level2LandAndCropYear[] lstLevel2Land)
        {
            if (objOld == null)
            {
                return null;
            }

            Field objNew = new Field();

            objNew.Level2LandAndCropYearNameRef = objOld.Level2LandAndCropYearNameRef;
            // A field with a null or empty land reference returns null before any child list is
            // converted. The caller then stores that field as a null entry.
            if (string.IsNullOrEmpty(objNew.Level2LandAndCropYearNameRef))
            {
                return null;
            }

            // The match uses ordinal string equality on Level2LandNameRef and keeps the first hit.
            // lstLevel2Land must not be null, since Where throws ArgumentNullException on a null
            // source.
            Level2LandAndCropYear objLevel2Land = lstLevel2Land.Where(x => x.Level2LandNameRef == objNew.Level2LandAndCropYearNameRef).FirstOrDefault();

            // This empty default lets a field whose reference matches no land entry still convert;
            // its operations and harvests simply receive no allocations.
            LandAllocation[] lstLevel2LandAlloc = new LandAllocation[0];
            if (objLevel2Land != null)
            {
                lstLevel2LandAlloc = objLevel2Land.LandAllocations;
            }

            objNew.Operations = objOld.Operations.EmptyIfNull().Select(x => x.Convert(lstLevel2LandAlloc)).ToArray();
            objNew.Harvests = objOld.Harvests.EmptyIfNull().Select(x => x.Convert(lstLevel2LandAlloc)).ToArray();

            // Only operations and harvests receive the allocations. The four observation lists are
            // converted without them.
            objNew.ObservationsSoilTest = objOld.ObservationsSoilTest.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.ObservationsPest = objOld.ObservationsPest.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.ObservationsWeather = objOld.ObservationsWeather.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.ObservationsOther = objOld.ObservationsOther.EmptyIfNull().Select(x => x.Convert()).ToArray();

            return objNew;
        }
    }
}
