/*
 * Converts Land entries within a crop year. Each entry groups a level-2 land reference with that
 * land's operations, harvests and four kinds of observations. Each list is handed to its own
 * extension class, and the array overload keeps length and null slots.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class LandExtensions
    {
        public static fmx201303.Land[] Convert(this fmx201302.Land[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.Land[] lstNew = new fmx201303.Land[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        /// <summary>
        /// This method copies only the name reference itself. Each collection is converted by its
        /// own class and returns null where the source list is null.
        /// </summary>
        public static fmx201303.Land Convert(this fmx201302.Land objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.Land()
            {
                Level2LandNameRef = objOld.Level2LandNameRef,
                Operation = OperationExtensions.Convert(objOld.Operation),
                Harvest = HarvestExtensions.Convert(objOld.Harvest),
                ObservationSoilTest = ObservationSoilTestExtensions.Convert(objOld.ObservationSoilTest),
                ObservationPest = ObservationPestExtensions.Convert(objOld.ObservationPest),
                ObservationWeather = ObservationWeatherExtensions.Convert(objOld.ObservationWeather),
                ObservationOther = ObservationOtherExtensions.Convert(objOld.ObservationOther),
            };
        }
}
}
