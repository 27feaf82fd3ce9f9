/*
 * Rebuilds a crop year in the fmx201601 model. The per-year setup is converted first, and then
 * fields, sales, transfers and adjustments are converted from their own lists into new arrays.
 */
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class CropYearExtensions
    {
        public static CropYear Convert(this fmx201503.CropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            CropYear objNew = new CropYear();
            objNew.Year = objOld.Year;
            objNew.PerYearSetup = objOld.PerYearSetup.Convert();

            // This line must stay after the PerYearSetup assignment. ToArray runs the lookups at
            // once, and each field searches the already converted Level2LandAndCropYear array. A
            // field that Field.Convert rejects appears as a null entry here.
            objNew.Fields = objOld.Fields.EmptyIfNull().Select(x => x.Convert(objNew.PerYearSetup.Level2LandAndCropYear)).ToArray();

            objNew.Sales = objOld.Sales.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Transfers = objOld.Transfers.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Adjustments = objOld.Adjustments.EmptyIfNull().Select(x => x.Convert()).ToArray();

            return objNew;
        }
    }
}
