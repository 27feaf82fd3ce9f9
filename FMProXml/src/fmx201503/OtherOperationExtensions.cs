/*
 * Converts an fmx201502 other operation and its input lines to fmx201503.
 * OperationExtensions.ConvertActivity calls it for OtherOperation items, and each overload returns
 * null for null input.
 */
using System.Linq;

namespace FMProXml.fmx201503
{
    public static class OtherOperationExtensions
    {
        public static OtherOperation Convert(this fmx201502.OtherOperation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Each OtherInputs entry goes through the Convert extension for its element type,
                // after EmptyIfNull handles a null list.
                return new OtherOperation()
                {
                    Description = objOld.Description,
                    Notes = objOld.Notes,
                    OtherInputs = objOld.OtherInputs.EmptyIfNull().Select(x => x.Convert()).ToArray()
                };
            }
        }

        public static OtherOperationInput Convert(this fmx201502.OtherOperationInput objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Each input line keeps its reference, area and amount; only the amount unit is
                // converted through UnitTypeExtensions.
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
}
