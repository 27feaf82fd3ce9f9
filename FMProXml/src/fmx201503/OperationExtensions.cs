/*
 * Converts fmx201502 field operations to fmx201503. The top-level converter copies scalar fields
 * and maps names, units and status through shared helpers. Each entry of the Items list goes to
 * ConvertActivity, which picks a type-specific converter for seeding, pest control, fertilizing,
 * manure spreading, irrigating, tilling or other operations. Land allocations go through
 * Level2LandExtensions and image bytes through Images.
 */
using System.Linq;

namespace FMProXml.fmx201503
{
    public static class OperationExtensions
    {
        public static Operation Convert(this fmx201502.Operation objOld, LandAllocation[] lstLevel2LandAlloc)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                return new Operation()
                {
                    RowID = objOld.RowID,
                    #pragma warning disable 612, 618
                    StartDate = objOld.StartDate,
                    StopDate = objOld.StopDate,
                    #pragma warning restore 612, 618
                    Item = ItemNameExtensions.Convert(objOld.Item),
                    TotalArea = objOld.TotalArea,
                    TotalAreaUnit = UnitTypeExtensions.Convert(objOld.TotalAreaUnit),
                    Duration = objOld.Duration,
                    Status = EnumExtensions.Convert(objOld.Status),
                    CropGrowthStage = objOld.CropGrowthStage,
                    OtherCosts = objOld.OtherCosts,
                    Notes = objOld.Notes,
                    Items = objOld.Items.EmptyIfNull().Select(x => ConvertActivity(x)).ToArray(),
                    Environment = EnvironmentExtensions.Convert(objOld.Environment),
                    Equipment = objOld.Equipment.EmptyIfNull().ToArray<string>(),
                    Labour = objOld.Labour.EmptyIfNull().ToArray<string>(),
                    LandAllocations = objOld.LandAllocations.EmptyIfNull().Select(x => Level2LandExtensions.Convert(x)).ToArray(),
                    GISOverlayData = null,
                    Image = Images.Convert(objOld.Image),
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified,
                    update = objOld.update,
                    updateSpecified = objOld.updateSpecified
                };
            }
        }

        /// <summary>
        /// Takes object because the Items entries arrive untyped here. The checks run in order and
        /// the first match wins, so an object passing two tests goes to the earlier branch. Null
        /// input and any unrecognised type both return null, and that null stays as a slot in the
        /// Items array instead of being filtered out.
        /// </summary>
        private static fmx201503.OperationType ConvertActivity(object objOld)
        {
            #pragma warning disable 612, 618
            if (objOld == null)
            {
                return null;
            }
            else if (objOld is fmx201502.Seeding)
            {
                return ((fmx201502.Seeding)objOld).Convert();
            }
            else if (objOld is fmx201502.PestControl)
            {
                return ((fmx201502.PestControl)objOld).Convert();
            }
            else if (objOld is fmx201502.Fertilizing)
            {
                return ((fmx201502.Fertilizing)objOld).Convert();
            }
            else if (objOld is fmx201502.ManureSpreading)
            {
                return ((fmx201502.ManureSpreading)objOld).Convert();
            }
            else if (objOld is fmx201502.Irrigating)
            {
                return ((fmx201502.Irrigating)objOld).Convert();
            }
            else if (objOld is fmx201502.Tilling)
            {
                return ((fmx201502.Tilling)objOld).Convert();
            }
            else if (objOld is fmx201502.OtherOperation)
            {
                return ((fmx201502.OtherOperation)objOld).Convert();
            }
            else
            {
                return null;
            }
            #pragma warning restore 612, 618
        }
    }
}
