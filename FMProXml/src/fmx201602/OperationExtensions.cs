/*
 * Converts field operations to fmx201602. The Operation overload copies its values and hands
 * nested objects to Convert overloads, mapping its Items and LandAllocations arrays element by
 * element. The OperationType overload picks the converter for the old object's runtime type,
 * reaching the per-kind converters such as the ManureSpreading and Irrigating ones.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201602
{
    public static class OperationExtensions
    {
        public static Operation Convert(this FMProXml.fmx201601.Operation objOld, LandAllocation[] lstLevel2LandAlloc)
        {
            if (objOld == null)
            {
                return null;
            }
            // Equipment and Labour elements are put into new arrays without conversion, while
            // Items and LandAllocations elements each pass through Convert; the insert and update
            // pairs are copied with their Specified flags.
            return new Operation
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
                Items = objOld.Items.EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                Environment = objOld.Environment.Convert(),
                Equipment = objOld.Equipment
                    .EmptyIfNull()
                    .ToArray(),
                Labour = objOld.Labour
                    .EmptyIfNull()
                    .ToArray(),
                LandAllocations = objOld.LandAllocations.EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                GISOverlayData = objOld.GISOverlayData.Convert(),
                Image = Images.Convert(objOld.Image),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified,
            };
        }

        /// <summary>
        /// There is no separate null check: a null objOld fails every is-test and reaches the final
        /// return null, so null still maps to null.
        /// </summary>
        public static OperationType Convert(this FMProXml.fmx201601.OperationType objOld)
        {
            // The is-checks run in order and the first match wins; each cast lets overload
            // resolution pick the converter for that subtype.
            if (objOld is FMProXml.fmx201601.Seeding)
            {
                return ((FMProXml.fmx201601.Seeding)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201601.PestControl)
            {
                return ((FMProXml.fmx201601.PestControl)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201601.Fertilizing)
            {
                return ((FMProXml.fmx201601.Fertilizing)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201601.ManureSpreading)
            {
                return ((FMProXml.fmx201601.ManureSpreading)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201601.Irrigating)
            {
                return ((FMProXml.fmx201601.Irrigating)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201601.Tilling)
            {
                return ((FMProXml.fmx201601.Tilling)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201601.OtherOperation)
            {
                return ((FMProXml.fmx201601.OtherOperation)objOld).Convert();
            }
            // An operation type that matches none of the checks converts to null rather than
            // throwing.
            return null;
        }
    } /* OperationExtensions */
}
