/*
 * Converts a whole fmx201602 crop year into fmx201701 form: the per-year setup is converted first,
 * then the fields, sales, transfers and adjustments, each as a list mapped through its own Convert
 * overload.
 */
using System;
using System.Linq;
using FMProXml.fmx201602;
using FMProXml.fmx201701;
using System.Text;

namespace FMProXml.fmx201701
{
    public static class CropYearExtensions
    {
        public static CropYear Convert(this FMProXml.fmx201602.CropYear objOld)
        {
            if (objOld == null) { return null; }
            var obj = new CropYear
            {
                Year = objOld.Year,
                PerYearSetup = objOld.PerYearSetup.Convert()
            };
            // Fields are converted after PerYearSetup because each field looks up its land
            // allocations in the converted Level2LandAndCropYear list. A null source collection
            // becomes an empty array, and a field without a land reference becomes a null element.
            obj.Fields = objOld.Fields.EmptyIfNull().Select(x =>x.Convert(obj.PerYearSetup.Level2LandAndCropYear)).ToArray();
            obj.Sales = objOld.Sales.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.Transfers = objOld.Transfers.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.Adjustments = objOld.Adjustments.EmptyIfNull().Select(x => x.Convert()).ToArray();
            return obj;
        }
    }
}
