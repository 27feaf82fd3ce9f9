/*
 * Converts field operations from fmx201403 to fmx201501. Scalar fields copy directly, and the crop
 * name, units, status and environment go through their own converters. Each item in the old
 * operation is dispatched by its runtime type to the matching activity converter. Land allocations
 * are rebuilt from the operation's land names and total area against the level-2 allocations
 * passed in, using the same helper as harvest conversion.
 */
using System.Linq;
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class OperationExtensions
    {
        /// <summary>
        /// Returns null for null input, and Equipment and Labour elements are carried over
        /// unconverted. For example, with land names A and B where only A matches a level-2
        /// allocation of 20, A receives all of TotalArea rounded to two places and B receives 0.
        /// </summary>
        public static FMProXml.fmx201501.Operation Convert(this FMProXml.fmx201403.Operation objOld, FMProXml.fmx201501.LandAllocation[] lstLevel2LandAlloc)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.Operation()
                {
                    RowID = objOld.RowID,
                    StartDate = objOld.StartDate,
                    StopDate = objOld.StopDate,
                    Item = ItemName.ConvertCropName(objOld.Item),
                    TotalArea = objOld.TotalArea,
                    TotalAreaUnit = objOld.TotalAreaUnit.Convert(),
                    Duration = objOld.Duration,
                    Status = objOld.Status.Convert(),
                    CropGrowthStage = objOld.CropGrowthStage,
                    OtherCosts = objOld.OtherCosts,
                    Notes = objOld.Notes,
                    Items = objOld.Items.EmptyIfNull().Select(x => ConvertActivity(x)).ToArray(),
                    Environment = objOld.Environment.Convert(),
                    Equipment = objOld.Equipment.EmptyIfNull().ToArray(),
                    Labour = objOld.Labour.EmptyIfNull().ToArray(),
                    LandAllocations = FMProXml.fmx201501.LandAllocation.ConvertOperationHarvestAllocations(objOld.LandAllocations, objOld.TotalArea, lstLevel2LandAlloc),
                    GISOverlayData = null, //operations have no GIS Data
                    Image = Images.Convert(objOld.Image),
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified,
                    update = objOld.update,
                    updateSpecified = objOld.updateSpecified
                };
        }

        /// <summary>
        /// Checks the known activity types in order and converts the first match. Null or an
        /// unrecognised type yields null, which then appears as a null entry in Items.
        /// </summary>
        private static FMProXml.fmx201501.OperationType ConvertActivity(object objOld)
        {
            if (objOld == null) return null;
            else if (objOld is FMProXml.fmx201403.Seeding) return ((FMProXml.fmx201403.Seeding)objOld).Convert();
            else if (objOld is FMProXml.fmx201403.PestControl) return ((FMProXml.fmx201403.PestControl)objOld).Convert();
            else if (objOld is FMProXml.fmx201403.Fertilizing) return ((FMProXml.fmx201403.Fertilizing)objOld).Convert();
            else if (objOld is FMProXml.fmx201403.ManureSpreading) return ((FMProXml.fmx201403.ManureSpreading)objOld).Convert();
            else if (objOld is FMProXml.fmx201403.Irrigating) return ((FMProXml.fmx201403.Irrigating)objOld).Convert();
            else if (objOld is FMProXml.fmx201403.Tilling) return ((FMProXml.fmx201403.Tilling)objOld).Convert();
            else if (objOld is FMProXml.fmx201403.OtherOperation) return ((FMProXml.fmx201403.OtherOperation)objOld).Convert();
            else return null;
        }
    }
}

#pragma warning restore 1591
