/*
 * Converts an fmx201602 inventory adjustment and its per-storage amounts into fmx201701 types.
 * Type, item and amount unit go through their own overloads, and each lot and storage line is
 * converted individually.
 */
using System;
using System.Linq;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class InventoryAdjustmentExtensions
	{
		/// <summary>
		/// Only the insert flag and its Specified marker are carried over, and they are copied
		/// together so the flag's presence is kept.
		/// </summary>
		public static InventoryAdjustment Convert(this fmx201602.InventoryAdjustment objOld)
		{
			if (objOld == null) return null;
	
			return new InventoryAdjustment
			{
				RowID = 			objOld.RowID,
				Date = 			objOld.Date,
				Type = 			objOld.Type.Convert(),
				Item = 			objOld.Item.Convert(),
				Description = 			objOld.Description,
				Amount = 			objOld.Amount,
				AmountUnit = 			objOld.AmountUnit.Convert(),
				Lots = 			objOld.Lots.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				Storage = 			objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				Notes = 			objOld.Notes,
				insert = 			objOld.insert,
				insertSpecified = 			objOld.insertSpecified,
			};
		}
		public static AdjustmentStorage Convert(this fmx201602.AdjustmentStorage objOld)
		{
			if (objOld == null) return null;
	
			return new AdjustmentStorage
			{
				StorageAndCropYearNameRef = 			objOld.StorageAndCropYearNameRef,
				Amount = 			objOld.Amount,
				Notes = 			objOld.Notes,
			};
		}
	}
}
