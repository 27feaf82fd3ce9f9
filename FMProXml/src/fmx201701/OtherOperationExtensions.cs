/*
 * Converts a generic operation and its input lines from fmx201602 to fmx201701.
 * OtherOperation.Convert maps each OtherInputs entry through the OtherOperationInput converter
 * below. That converter converts the amount unit and keeps the reference, area and amount as they
 * were, and a null line stays null.
 */
using System;
using System.Linq;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class OtherOperationExtensions
	{
		public static OtherOperation Convert(this fmx201602.OtherOperation objOld)
		{
			if (objOld == null) return null;
	
			return new OtherOperation
			{
				Description = 			objOld.Description,
				Notes = 			objOld.Notes,
				OtherInputs = 			objOld.OtherInputs.EmptyIfNull().Select(x => x.Convert()).ToArray(),
			};
		}
		public static OtherOperationInput Convert(this fmx201602.OtherOperationInput objOld)
		{
			if (objOld == null) return null;
	
			return new OtherOperationInput
			{
				OtherInputAndCropYearNameRef = 			objOld.OtherInputAndCropYearNameRef,
				Area = 			objOld.Area,
				Amount = 			objOld.Amount,
				AmountUnit = 			objOld.AmountUnit.Convert(),
			};
		}
	}
}
