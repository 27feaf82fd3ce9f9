/*
 * Converts an fmx201503 other-operation activity and its per-input lines to fmx201601. A null
 * input returns null.
 */
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class OtherOperationExtensions
    {
        /// <summary>
        /// Reached from OperationExtensions.ConvertActivity for OtherOperation items. A null
        /// OtherInputs list becomes an empty array.
        /// </summary>
        public static OtherOperation Convert(this fmx201503.OtherOperation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var obj = new OtherOperation
            {
                Description = objOld.Description,
                Notes = objOld.Notes,
                OtherInputs = objOld.OtherInputs.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
            return obj;
        }

        /// <summary>
        /// Copies the crop-year reference, area and amount unchanged. Only AmountUnit is converted.
        /// </summary>
        public static OtherOperationInput Convert(this fmx201503.OtherOperationInput objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var obj = new OtherOperationInput
            {
                OtherInputAndCropYearNameRef = objOld.OtherInputAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert()
            };
            return obj;
        }
    }
}
