/*
 * Converts harvest records from the fmx201502 model into fmx201503 objects. Scalar fields are
 * copied directly, while names, units, enums, environment, land allocations, lots, storage and
 * image bytes go through their own Convert helpers. Each converter returns null for null input, so
 * a missing nested object stays missing instead of failing. Images is a shared helper that the
 * observation and operation converters also call for their image bytes.
 */
using System.Linq;

namespace FMProXml.fmx201503
{
    public static class HarvestExtensions
    {
        /// <summary>
        /// Null input yields null; otherwise the new Harvest is filled in one object initializer.
        /// Strings and other reference values such as Notes are assigned, not duplicated, while
        /// image bytes get a fresh array.
        /// </summary>
        public static Harvest Convert(this fmx201502.Harvest objOld, LandAllocation[] lstLevel2LandAlloc)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                return new Harvest()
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
                    TotalYield = objOld.TotalYield,
                    TotalYieldUnit = CropExtensions.Convert(objOld.TotalYieldUnit),
                    Grade = objOld.Grade,
                    OtherCosts = objOld.OtherCosts,
                    CropMoisture = objOld.CropMoisture,
                    CropMoisturePercent = objOld.CropMoisturePercent,
                    AllGlassIntact = objOld.AllGlassIntact,
                    PHIMet = objOld.PHIMet,
                    ProductionSiteAssessed = objOld.ProductionSiteAssessed,
                    Notes = objOld.Notes,
                    Environment = EnvironmentExtensions.Convert(objOld.Environment),
                    Equipment = objOld.Equipment.EmptyIfNull().ToArray(),
                    Labour = objOld.Labour.EmptyIfNull().ToArray(),
                    LandAllocations = objOld.LandAllocations.EmptyIfNull().Select(x => Level2LandExtensions.Convert(x)).ToArray(),
                    Lots = objOld.Lots.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                    Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray(),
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
        /// Also called by InventoryAdjustmentExtensions for adjustment lots; only the lot number
        /// and notes are kept.
        /// </summary>
        public static Lot Convert(this fmx201502.Lot objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                return new Lot()
                {
                    LotNumber = objOld.LotNumber,
                    Notes = objOld.Notes
                };
            }
        }

        /// <summary>
        /// Storage entries keep their StorageAndCropYearNameRef text unchanged, along with amount,
        /// date stored, packaging material and notes.
        /// </summary>
        public static HarvestStorage Convert(this fmx201502.HarvestStorage objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                return new HarvestStorage()
                {
                    StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                    Amount = objOld.Amount,
                    DateStored = objOld.DateStored,
                    PackagingMaterial = objOld.PackagingMaterial,
                    Notes = objOld.Notes
                };
            }
        }
        
    }

    public class Images
    {
        public static byte[] Convert(byte[] objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // ToArray allocates a new array, so the converted record never shares its image
                // buffer with the old one; an empty array yields another empty array.
                return objOld.ToArray();
            }
        }
    }
}
