/*
 * Converts an old-schema other operation, with its list of inputs, and a single operation input
 * into new-schema objects. Each entry of OtherInputs is converted with the Convert overload for
 * its element type. The amount unit goes through its own overload, and null sources give null.
 */
using FMProXml.fmx201601;
using FMProXml.fmx201602;
using System;
using System.Linq;
using System.Text;
using Old = FMProXml.fmx201601;
using New = FMProXml.fmx201602;

namespace FMProXml.fmx201602
{
    public static class OtherOperationExtensions
    {
        public static New.OtherOperation Convert(this Old.OtherOperation objOld)
        {
            if (objOld == null) return null;

            return new New.OtherOperation
            {
                        Description = objOld.Description,
                        Notes = objOld.Notes,
                        OtherInputs = objOld.OtherInputs.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
            };
        }
        public static New.OtherOperationInput Convert(this Old.OtherOperationInput objOld)
        {
            if (objOld == null) return null;

            return new New.OtherOperationInput
            {
                   OtherInputAndCropYearNameRef = objOld.OtherInputAndCropYearNameRef,
                           Area = objOld.Area,
                           Amount = objOld.Amount,
                           AmountUnit = objOld.AmountUnit.Convert(),
            };
        }
    }
}
