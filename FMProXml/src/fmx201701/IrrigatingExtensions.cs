/*
 * Maps an fmx201602 irrigation operation to fmx201701, copying text and numeric fields unchanged
 * and converting the amount unit and both rate units; a null input gives null.
 */
using System;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class IrrigatingExtensions
	{
		public static Irrigating Convert(this fmx201602.Irrigating objOld)
		{
			if (objOld == null) return null;
	
			return new Irrigating
			{
				Description = 			objOld.Description,
				Area = 			objOld.Area,
				Amount = 			objOld.Amount,
				AmountUnit = 			objOld.AmountUnit.Convert(),
				RateUnit1 = 			objOld.RateUnit1.Convert(),
				RateUnit2 = 			objOld.RateUnit2.Convert(),
				WaterSource = 			objOld.WaterSource,
				Method = 			objOld.Method,
				Notes = 			objOld.Notes,
			};
		}
	}
}
