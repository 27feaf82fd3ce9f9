/*
 * Converts an fmx201503 sale record and its storage allocations into fmx201601. Scalar fields and
 * the insert and update flag pairs are copied. Item, AmountUnit, the Lots entries and the Storage
 * entries go through nested Convert overloads. Every list passes through EmptyIfNull, so each
 * array on the result is non-null. A null sale returns null.
 */
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class SaleExtensions
    {
        public static Sale Convert(this fmx201503.Sale objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // The gross, shrinkage, dockage and other-reduction amounts are copied unchanged. No
            // net figure is derived here.
            var obj = new Sale
            {
                RowID = objOld.RowID,
                DateCreated = objOld.DateCreated,
                Item = objOld.Item.Convert(),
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
                updateSpecified = objOld.updateSpecified
            };
            return obj;
        }

        /// <summary>
        /// Copies the storage reference, amount and notes unchanged. A null entry in a sale's
        /// Storage list stays null.
        /// </summary>
        public static SaleStorage Convert(this fmx201503.SaleStorage objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var obj = new SaleStorage
            {
                StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                Amount = objOld.Amount,
                Notes = objOld.Notes
            };
            return obj;
        }
    }
}
