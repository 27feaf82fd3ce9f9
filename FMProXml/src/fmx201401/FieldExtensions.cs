/*
 * Builds an fmx201401 Field from an old Land record by copying its level-2 land reference and
 * converting each list of operations, harvests and observations element by element, keeping order.
 */
using RES = FMProXml.fmx201401;
using YEF = FMProXml.fmx201303;
using System.Linq;

namespace FMProXml.fmx201401
{
    public static class FieldExtensions
    {
        public static RES.Field Convert(this YEF.Land objOld)
        {
            var rObjNew = new RES.Field();

            if (objOld != null)
                rObjNew.Level2LandAndCropYearNameRef = objOld.Level2LandNameRef;

            rObjNew.Operations = objOld.Operation.EmptyIfNull().Select(x => x.Convert()).ToArray();
            // Harvest.Convert returns null for a null entry, so such entries remain null in the
            // array and the length matches the source.
            rObjNew.Harvests = objOld.Harvest.EmptyIfNull().Select(x => x.Convert()).ToArray();

            rObjNew.ObservationsSoilTest = objOld.ObservationSoilTest.EmptyIfNull().Select(x => x.Convert()).ToArray();
            rObjNew.ObservationsPest = objOld.ObservationPest.EmptyIfNull().Select(x => x.Convert()).ToArray();
            rObjNew.ObservationsWeather = objOld.ObservationWeather.EmptyIfNull().Select(x => x.Convert()).ToArray();
            rObjNew.ObservationsOther = objOld.ObservationOther.EmptyIfNull().Select(x => x.Convert()).ToArray();

            return rObjNew;
        }
    }
}
