/*
 * Converts a catch-all operation activity, and each other-input line it uses, from fmx201501 to
 * fmx201502. OperationExtensions reaches it when an activity's runtime type is OtherOperation.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class OtherOperationExtensions
    {
        public static OtherOperation Convert(this FMProXml.fmx201501.OtherOperation objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Input lines are mapped one to one through OtherOperationInput.Convert below, keeping
            // their order; a null line stays null.
            return new OtherOperation
            {
                Description = objOld.Description,
                Notes = objOld.Notes,
                OtherInputs =  objOld.OtherInputs.EmptyIfNull().Select(x=>x.Convert()).ToArray()
            };
        }

        public static OtherOperationInput Convert(this FMProXml.fmx201501.OtherOperationInput objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // The input reference, area and amount are copied unchanged; only the amount unit is
            // converted.
            return new OtherOperationInput
            {
                OtherInputAndCropYearNameRef = objOld.OtherInputAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert()
            };
        }
    }
}
