/*
 * Converts one fmx201502 CropYear into a fmx201503 CropYear. PerYearSetup is converted first, then
 * fields, sales, transfers and adjustments are converted element by element, and a null source
 * array gives an empty one.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201503
{
    public static class CropYearExtensions
    {
        public static CropYear Convert(this fmx201502.CropYear objOld)
        {
            if (objOld == null) return null;

            var objNew = new CropYear();
            objNew.Year = objOld.Year;
            objNew.PerYearSetup = objOld.PerYearSetup.Convert();
            // This must follow the PerYearSetup step, because each field's Convert receives the
            // new Level2LandAndCropYear list.
            objNew.Fields = (from x in objOld.Fields.EmptyIfNull()
                             select x.Convert(objNew.PerYearSetup.Level2LandAndCropYear)).ToArray();
            objNew.Sales = (from x in objOld.Sales.EmptyIfNull()
                            select x.Convert()).ToArray();
            objNew.Transfers = (from x in objOld.Transfers.EmptyIfNull()
                                select x.Convert()).ToArray();
            objNew.Adjustments = (from x in objOld.Adjustments.EmptyIfNull()
                                  select x.Convert()).ToArray();

            return objNew;
        }
    }
}
