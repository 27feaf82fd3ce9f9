/*
 * Converts an fmx201403 field into its fmx201501 form, using the level-2 land list passed in to
 * find the field's land allocations. The field's land reference selects the first matching land
 * entry. That entry's allocations are passed to the converters for operations and harvests, while
 * the four observation lists are converted without them.
 */
namespace FMProXml.fmx201501
{
    using System;
    using System.Linq;
    using System.Text;

    public static class FieldExtensions
    {
        public static Field Convert(this fmx201403.Field objOld, Level2LandAndCropYear[] lstLevel2Land)
        {
            if (objOld == null)
                return null;

            Field objRet = new Field();
            objRet.Level2LandAndCropYearNameRef = objOld.Level2LandAndCropYearNameRef;
            // An empty or null reference is treated like a null field, so the whole field converts
            // to null and none of its operations or observations are converted.
            if (String.IsNullOrEmpty(objRet.Level2LandAndCropYearNameRef))
                return null;
            // lstLevel2Land must not be null, because Enumerable.Where throws on a null source.
            Level2LandAndCropYear objLnd = (from x in lstLevel2Land
                                            where x.Level2LandNameRef == objRet.Level2LandAndCropYearNameRef
                                            select x).FirstOrDefault();
            // Starts as an empty array, so operations and harvests still receive allocations when
            // no land entry matches. A match replaces it with that entry's LandAllocations as they
            // are.
            LandAllocation[] lstLevel2LandAlloc = new LandAllocation[] { };
            if (objLnd != null)
            {
                lstLevel2LandAlloc = objLnd.LandAllocations;
            }

            objRet.Operations = (from x in objOld.Operations.EmptyIfNull()
                                 select x.Convert(lstLevel2LandAlloc)).ToArray();

            objRet.Harvests = (objOld.Harvests.EmptyIfNull()
                               .Select(x => x.Convert(lstLevel2LandAlloc))).ToArray();

            objRet.ObservationsSoilTest = (objOld.ObservationsSoilTest.EmptyIfNull()
                               .Select(x => x.Convert())).ToArray();

            objRet.ObservationsPest = (objOld.ObservationsPest.EmptyIfNull()
                               .Select(x => x.Convert())).ToArray();

            objRet.ObservationsWeather = (objOld.ObservationsWeather.EmptyIfNull()
                               .Select(x => x.Convert())).ToArray();

            objRet.ObservationsOther = (objOld.ObservationsOther.EmptyIfNull()
                               .Select(x => x.Convert())).ToArray();

            return objRet;
        }

    }
}
