/*
 * Converts harvest records from the fmx201403 schema to fmx201501, along with their lot and
 * storage entries. Harvest conversion copies scalar fields directly and sends units, status,
 * environment and crop names through their own converters. It maps each lot and storage element
 * with the Convert overloads in this class. Land allocations are not copied; they are rebuilt from
 * the old land names, the harvest's total area and the level-2 allocations the caller supplies.
 */
using System.Linq;
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class HarvestExtensions
    {
        /// <summary>
        /// Returns null for a null harvest. Equipment and Labour elements are carried over
        /// unconverted, while Lots and Storage elements are converted one by one. LandAllocations
        /// splits TotalArea by each land's share of the level-2 amounts, rounded to two places. For
        /// example, with no old land names and level-2 amounts 30 and 10 over a TotalArea of 5, the
        /// first gets 3.75 and the last takes the remainder 1.25. If the level-2 amounts sum to
        /// zero, every entry but the last gets 0 and the last gets the whole area. A null
        /// lstLevel2LandAlloc gives an empty array.
        /// </summary>
        public static FMProXml.fmx201501.Harvest Convert(this FMProXml.fmx201403.Harvest objOld, FMProXml.fmx201501.LandAllocation[] lstLevel2LandAlloc)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.Harvest()
                {
                    RowID = objOld.RowID,
                    StartDate = objOld.StartDate,
                    StopDate = objOld.StopDate,
                    Item = ItemName.ConvertCropName(objOld.Item),
                    TotalArea = objOld.TotalArea,
                    TotalAreaUnit = objOld.TotalAreaUnit.Convert(),
                    Duration = objOld.Duration,
                    Status = objOld.Status.Convert(),
                    TotalYield = objOld.TotalYield,
                    TotalYieldUnit = objOld.TotalYieldUnit.Convert(),
                    Grade = objOld.Grade,
                    OtherCosts = objOld.OtherCosts,
                    CropMoisture = objOld.CropMoisture,
                    CropMoisturePercent = objOld.CropMoisturePercent,
                    Notes = objOld.Notes,
                    Environment = objOld.Environment.Convert(),
                    Equipment = objOld.Equipment.EmptyIfNull().ToArray(),
                    Labour = objOld.Labour.EmptyIfNull().ToArray(),
                    LandAllocations = FMProXml.fmx201501.LandAllocation.ConvertOperationHarvestAllocations(objOld.LandAllocations, objOld.TotalArea, lstLevel2LandAlloc),
                    Lots = objOld.Lots.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                    Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                    GISOverlayData = null, //Harvest has no GIS data
                    Image = Images.Convert(objOld.Image),
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified,
                    update = objOld.update,
                    updateSpecified = objOld.updateSpecified
                };
        }

        public static FMProXml.fmx201501.Lot Convert(this FMProXml.fmx201403.Lot objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.Lot()
                {
                    LotNumber = objOld.LotNumber,
                    Notes = objOld.Notes
                };
        }

        public static FMProXml.fmx201501.HarvestStorage Convert(this FMProXml.fmx201403.HarvestStorage objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.HarvestStorage()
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

#pragma warning restore 1591
