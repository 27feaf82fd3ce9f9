/*
 * Converts a sale record and its storage allocations from fmx201403 to fmx201501. Most scalars are
 * copied unchanged, and the crop item name is mapped by ItemName.ConvertCropName. Unit and child
 * records go through their Convert overloads, and the insert and update flags travel with their
 * Specified companions.
 */
using System;
using System.Linq;

using FMProXml.fmx201501;
using FMProXml.fmx201403;

namespace FMProXml.fmx201501 {
	public static class SaleExtensions {

		public static Sale Convert(this FMProXml.fmx201403.Sale objOld) {
			if (objOld == null) { return null; }
			return new Sale() {
				RowID = objOld.RowID,
				DateCreated = objOld.DateCreated,
				Item = ItemName.ConvertCropName(objOld.Item),
				Grade = objOld.Grade,
				MoisturePercent = objOld.MoisturePercent,
				ProteinPercent = objOld.ProteinPercent,
				Document = objOld.Document,
				SpecificGravity = objOld.SpecificGravity,
				AmountUnit = objOld.AmountUnit.Convert(),
				GrossAmount = objOld.GrossAmount,
				ShrinkageAmount = objOld.ShrinkageAmount,
				DockageAmount = objOld.DockageAmount,
				OtherReductionsAmount = objOld.OtherReductionsAmount,
				InitialPrice = objOld.InitialPrice,
				AdjustmentPrice = objOld.AdjustmentPrice,
				DeductionAmount = objOld.DeductionAmount.EmptyIfNull().ToArray(),
				RebateAmount = objOld.RebateAmount.EmptyIfNull().ToArray(),
				Lots = objOld.Lots.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				Supplier = objOld.Supplier,
				Notes = objOld.Notes,
				insert = objOld.insert,
				insertSpecified = objOld.insertSpecified,
				update = objOld.update,
				updateSpecified = objOld.updateSpecified,
			};
		}

		public static SaleStorage Convert(this FMProXml.fmx201403.SaleStorage objOld) {
			if (objOld == null) { return null; }
			// StorageAndCropYearNameRef is copied unchanged, and nothing here checks that the
			// named storage entry exists.
			return new SaleStorage() {
				StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
				Amount = objOld.Amount,
				Notes = objOld.Notes,
			};
		}

	}

}
