/*
 * Converts an fmx201502 irrigation activity to fmx201503, copying text and numeric fields and
 * passing the amount unit and both rate units through UnitTypeExtensions.
 * OperationExtensions.ConvertActivity reaches this when an operation item is an Irrigating.
 */
namespace FMProXml.fmx201503
{
    public static class IrrigatingExtensions
    {
        public static Irrigating Convert(this fmx201502.Irrigating objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // RateUnit1 and RateUnit2 are converted independently, so each side of the rate
                // keeps its own unit.
                return new Irrigating()
                {
                    Description = objOld.Description,
                    Area = objOld.Area,
                    Amount = objOld.Amount,
                    AmountUnit = UnitTypeExtensions.Convert(objOld.AmountUnit),
                    RateUnit1 = UnitTypeExtensions.Convert(objOld.RateUnit1),
                    RateUnit2 = UnitTypeExtensions.Convert(objOld.RateUnit2),
                    WaterSource = objOld.WaterSource,
                    Method = objOld.Method,
                    Notes = objOld.Notes
                };
            }
        }
    }
}
