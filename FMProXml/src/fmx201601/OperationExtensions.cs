/*
 * Converts an fmx201503 operation record into its fmx201601 counterpart. Scalar fields are copied
 * across, and nested values are handed to the matching Convert extensions in the other converter
 * classes. The untyped activity list in Items goes through ConvertActivity, which picks a
 * per-activity converter from each element's runtime type. A null record yields null. Every list
 * passes through EmptyIfNull before Select or ToArray, so each array on the result is non-null.
 */
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class OperationExtensions
    {
        /// <summary>
        /// Equipment and Labour elements are placed into new arrays without conversion.
        /// GISOverlayData is set to null explicitly rather than taken from objOld.
        /// </summary>
        public static Operation Convert(this fmx201503.Operation objOld, LandAllocation[] lstLevel2LandAlloc)
        {
            if (objOld == null)
            {
                return null;
            }
            var obj = new Operation
            {
                RowID = objOld.RowID,
                StartDate = objOld.StartDate,
                StopDate = objOld.StopDate,
                Item = objOld.Item.Convert(),
                TotalArea = objOld.TotalArea,
                TotalAreaUnit = objOld.TotalAreaUnit.Convert(),
                Duration = objOld.Duration,
                Status = objOld.Status.Convert(),
                CropGrowthStage = objOld.CropGrowthStage,
                OtherCosts = objOld.OtherCosts,
                Notes = objOld.Notes,
                Items = objOld.Items.EmptyIfNull().Select(x=>ConvertActivity(x)).ToArray(),
                Environment = objOld.Environment.Convert(),
                Equipment = objOld.Equipment.EmptyIfNull().ToArray(),
                Labour = objOld.Labour.EmptyIfNull().ToArray(),
                LandAllocations = objOld.LandAllocations.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                GISOverlayData = null,
                Image = Images.Convert(objOld.Image),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified
            };
            return obj;
        }

        /// <summary>
        /// Tests the seven activity types in a fixed order and calls the first matching converter.
        /// A null element, or one of any other type, becomes a null entry. Items therefore keeps
        /// the same length as the source list.
        /// </summary>
        private static OperationType ConvertActivity(object objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            if (objOld is fmx201503.Seeding)
            {
                return SeedingExtensions.Convert((fmx201503.Seeding)objOld);
            }
            if (objOld is fmx201503.PestControl)
            {
                return PestControlExtensions.Convert((fmx201503.PestControl) objOld);
            }
            if (objOld is fmx201503.Fertilizing)
            {
                return FertilizingExtensions.Convert((fmx201503.Fertilizing)objOld);
            }
            if (objOld is fmx201503.ManureSpreading)
            {
                return ManureSpreadingExtensions.Convert((fmx201503.ManureSpreading)objOld);
            }
            if (objOld is fmx201503.Irrigating)
            {
                return IrrigatingExtensions.Convert((fmx201503.Irrigating)objOld);
            }
            if (objOld is fmx201503.Tilling)
            {
                return TillingExtensions.Convert((fmx201503.Tilling)objOld);
            }
            if (objOld is fmx201503.OtherOperation)
            {
                return OtherOperationExtensions.Convert((fmx201503.OtherOperation)objOld);
            }
            // Reached by any object that is not one of the seven listed activity types.
            return null;
        }
    }
}
