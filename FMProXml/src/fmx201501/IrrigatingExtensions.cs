/*
 * Converts an irrigation activity from fmx201403 to fmx201501, returning null for null input. Text
 * and numeric fields copy directly, while the amount unit and both rate units go through their own
 * unit converters. OperationExtensions calls this when an operation item is an irrigation.
 */
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class IrrigatingExtensions
    {
        public static FMProXml.fmx201501.Irrigating Convert(this FMProXml.fmx201403.Irrigating objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.Irrigating()
                {
                    Description = objOld.Description,
                    Area = objOld.Area,
                    Amount = objOld.Amount,
                    AmountUnit = objOld.AmountUnit.Convert(),
                    RateUnit1 = objOld.RateUnit1.Convert(),
                    RateUnit2 = objOld.RateUnit2.Convert(),
                    WaterSource = objOld.WaterSource,
                    Method = objOld.Method,
                    Notes = objOld.Notes
                };
        }
    }
}

#pragma warning restore 1591
