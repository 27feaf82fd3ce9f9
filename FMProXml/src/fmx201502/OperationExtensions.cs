/*
 * Converts a field operation from fmx201501 to fmx201502 by copying the shared operation fields
 * and converting each nested part through its own Convert extension. The activity list is the
 * polymorphic part: ConvertActivity inspects the runtime type of each entry and calls the matching
 * converter from the seeding, pest control, fertilizing, manure spreading, irrigating, tilling or
 * other-operation extensions. A null operation gives null.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class OperationExtensions
    {
        /// <summary>
        /// Land allocations come from the operation's own list and are copied one to one with their
        /// Amount values unchanged. GISOverlayData is always null in the result.
        /// </summary>
        public static Operation Convert(this FMProXml.fmx201501.Operation objOld, LandAllocation[] lstLevel2LandAlloc)
        {
            if (objOld == null)
            {
                return null;
            }

            // Equipment and Labour elements are passed on without a per-element Convert. Items may
            // hold null entries wherever an activity was null or of a type not listed in
            // ConvertActivity.
            return new Operation
            {
                //OperationData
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
                //this is the one part of the operation that differs based on operation type
                //(the implementation is in the operation type class extensions, but
                //the type check is here, to assign the right one)
                Items = objOld.Items.EmptyIfNull().Select(x => ConvertActivity(x)).ToArray(),
                Environment = objOld.Environment.Convert(),
                Equipment = objOld.Equipment.EmptyIfNull().ToArray(),
                Labour = objOld.Labour.EmptyIfNull().ToArray(),
                LandAllocations = objOld.LandAllocations.EmptyIfNull().Select(x=>x.Convert()).ToArray(),
                GISOverlayData = null, //no data in previous versions
                Image = Images.Convert(objOld.Image),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified
            };
        }

        /// <summary>
        /// This is the difference between the two versions
        /// </summary>
        private static OperationType ConvertActivity(object objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Each is-test is followed by a cast to the same type and then that type's own
            // Convert. The first match wins, so the order matters only if one listed type derives
            // from another.
            if (objOld is FMProXml.fmx201501.Seeding)
            {
                return ((FMProXml.fmx201501.Seeding)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201501.PestControl)
            {
                return ((FMProXml.fmx201501.PestControl)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201501.Fertilizing)
            {
                return ((FMProXml.fmx201501.Fertilizing)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201501.ManureSpreading)
            {
                return ((FMProXml.fmx201501.ManureSpreading)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201501.Irrigating)
            {
                return ((FMProXml.fmx201501.Irrigating)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201501.Tilling)
            {
                return ((FMProXml.fmx201501.Tilling)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201501.OtherOperation)
            {
                return ((FMProXml.fmx201501.OtherOperation)objOld).Convert();
            }
            // An entry of any unlisted type becomes null instead of raising an error, so the Items
            // array keeps the same length as the old list.
            return null;
        }
    }
}
