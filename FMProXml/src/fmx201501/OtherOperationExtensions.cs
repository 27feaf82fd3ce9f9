/*
 * Converts an other-operation activity and its input lines from fmx201403 to fmx201501. The
 * activity copies its description and notes and converts each input through the overload here.
 * That overload copies the crop-year reference, area and amount and converts the amount unit. Null
 * input gives null at both levels, and OperationExtensions reaches this through its activity
 * dispatch.
 */
using System.Linq;
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class OtherOperationExtensions
    {
        public static FMProXml.fmx201501.OtherOperation Convert(this FMProXml.fmx201403.OtherOperation objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.OtherOperation()
                {
                    Description = objOld.Description,
                    Notes = objOld.Notes,
                    OtherInputs = objOld.OtherInputs.EmptyIfNull().Select(x => x.Convert()).ToArray()
                };
        }

        public static FMProXml.fmx201501.OtherOperationInput Convert(this FMProXml.fmx201403.OtherOperationInput objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.OtherOperationInput()
                {
                    OtherInputAndCropYearNameRef = objOld.OtherInputAndCropYearNameRef,
                    Area = objOld.Area,
                    Amount = objOld.Amount,
                    AmountUnit = objOld.AmountUnit.Convert()
                };
        }
    }
}

#pragma warning restore 1591
