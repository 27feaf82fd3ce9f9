/*
 * Converts an fmx201401 catch-all operation to fmx201402. Description and notes are copied, and
 * each listed input is rebuilt with the overload below, which keeps the crop-year reference, area
 * and amount and converts the amount unit. Null input, or a null element in OtherInputs, gives
 * null.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class OtherOperationExtensions
    {
        public static OtherOperation Convert(this fmx201401.OtherOperation objOld)
        {
            if (objOld == null) return null;

            return new OtherOperation()
            {
                Description = objOld.Description,
                Notes = objOld.Notes,
                OtherInputs = IEnumerableExtensions.EmptyIfNull(objOld.OtherInputs).Select(x => Convert(x)).ToArray ()
            };
        }

        public static OtherOperationInput Convert(this fmx201401.OtherOperationInput objOld)
        {
            if (objOld == null) return null;

            return new OtherOperationInput()
            {
                OtherInputAndCropYearNameRef = objOld.OtherInputAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = UnitTypeExtensions.Convert(objOld.AmountUnit)
            };
        }
    }
}
