/*
 * Converts crop-year records and delegates each year's Land array to LandExtensions. Null input
 * returns null, and the array overload keeps length, order and null slots.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class CropYearExtensions
    {
        /// <summary>
        /// Year is copied unchanged. Land branches out into operations, harvests and observations
        /// through LandExtensions.
        /// </summary>
        public static fmx201303.CropYear Convert(this fmx201302.CropYear objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.CropYear()
            {
                Year = objOld.Year,
                Land = LandExtensions.Convert(objOld.Land), 
            };
        }

        public static fmx201303.CropYear[] Convert(this fmx201302.CropYear[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.CropYear[] lstNew = new fmx201303.CropYear[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }
    }
}
