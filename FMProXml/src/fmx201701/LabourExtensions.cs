/*
 * Maps labour records and their crop-year cost entries from fmx201602 to fmx201701, copying keys,
 * references and costs verbatim and converting only the unit-cost unit.
 */
using System;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class LabourExtensions
	{
		public static Labour Convert(this fmx201602.Labour objOld)
		{
			if (objOld == null) return null;
	
			return new Labour
			{
				RowID = 			objOld.RowID,
				LabourNameKey = 			objOld.LabourNameKey,
				LicenseNo = 			objOld.LicenseNo,
				Notes = 			objOld.Notes,
			};
		}
		/// <summary>
		/// A null entry returns null before UnitCostUnit is read.
		/// </summary>
		public static LabourAndCropYear Convert(this fmx201602.LabourAndCropYear objOld)
		{
			if (objOld == null) return null;
	
			return new LabourAndCropYear
			{
				LabourNameRef = 			objOld.LabourNameRef,
				UnitCost = 			objOld.UnitCost,
				UnitCostUnit = 			objOld.UnitCostUnit.Convert(),
			};
		}
	}
}
