/*
 * Converts a manure-spreading operation and each manure line in it from fmx201602 to fmx201701.
 * Lines go through the second converter, which converts the amount unit and copies the reference,
 * area and amount.
 */
using System;
using System.Linq;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class ManureSpreadingExtensions
	{
		/// <summary>
		/// A null entry in the Manure list becomes a null entry, since the line converter returns
		/// null for null.
		/// </summary>
		public static ManureSpreading Convert(this fmx201602.ManureSpreading objOld)
		{
			if (objOld == null) return null;
	
			return new ManureSpreading
			{
				MachineSetting = 			objOld.MachineSetting,
				ApplicationMethod = 			objOld.ApplicationMethod,
				Notes = 			objOld.Notes,
				Manure = 			objOld.Manure.EmptyIfNull().Select(x => x.Convert()).ToArray(),
			};
		}
		public static ManureSpreadingManure Convert(this fmx201602.ManureSpreadingManure objOld)
		{
			if (objOld == null) return null;
	
			return new ManureSpreadingManure
			{
				ManureAndCropYearNameRef = 			objOld.ManureAndCropYearNameRef,
				Area = 			objOld.Area,
				Amount = 			objOld.Amount,
				AmountUnit = 			objOld.AmountUnit.Convert(),
			};
		}
	}
}
