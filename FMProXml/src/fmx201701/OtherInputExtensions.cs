/*
 * Converts other-input definitions and their crop-year cost entries from fmx201602 to fmx201701.
 */
using System;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class OtherInputExtensions
	{
		/// <summary>
		/// Keys and notes are copied, along with the insert flag and its Specified marker.
		/// </summary>
		public static OtherInput Convert(this fmx201602.OtherInput objOld)
		{
			if (objOld == null) return null;
	
			return new OtherInput
			{
				RowID = 			objOld.RowID,
				OtherInputNameKey = 			objOld.OtherInputNameKey,
				Notes = 			objOld.Notes,
				insert = 			objOld.insert,
				insertSpecified = 			objOld.insertSpecified,
			};
		}
		/// <summary>
		/// Only Item is converted; the name reference and unit cost pass through unchanged.
		/// </summary>
		public static OtherInputAndCropYear Convert(this fmx201602.OtherInputAndCropYear objOld)
		{
			if (objOld == null) return null;
	
			return new OtherInputAndCropYear
			{
				OtherInputNameRef = 			objOld.OtherInputNameRef,
				UnitCost = 			objOld.UnitCost,
				Item = 			objOld.Item.Convert(),
			};
		}
	}
}
