/*
 * Converts one fmx201601 crop year into the fmx201602 form, returning null for a null source; year
 * and setup are set first, then fields, sales, transfers and adjustments, each list converted
 * element by element.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201602
{
    public static class CropYearExtensions
    {
        public static CropYear Convert(this fmx201601.CropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new CropYear();

            objNew.Year = objOld.Year;
            objNew.PerYearSetup = objOld.PerYearSetup.Convert();
            // Fields need the converted setup's land entries, so this line must stay after
            // PerYearSetup is assigned; ToArray runs the lambda right away, while objNew already
            // holds that setup.
            objNew.Fields = objOld.Fields.EmptyIfNull().Select(x => x.Convert(objNew.PerYearSetup.Level2LandAndCropYear)).ToArray();
            objNew.Sales = objOld.Sales.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Transfers = objOld.Transfers.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Adjustments = objOld.Adjustments.EmptyIfNull().Select(x => x.Convert()).ToArray();

            return objNew;
        }
    }
}
