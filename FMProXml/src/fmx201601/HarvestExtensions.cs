/*
 * Builds fmx201601 harvest, lot and harvest-storage records from their fmx201503 forms, plus a
 * byte-array copy helper for images. A harvest copies its scalar fields as they are, sends its
 * unit, status, item and environment values through their own Convert overloads, and rebuilds each
 * child array with Select and ToArray. Null input gives null at every level.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    public static class HarvestExtensions
    {
        public static Harvest Convert(this fmx201503.Harvest objOld, LandAllocation[] lstLevel2LandAlloc)
        {
            if (objOld == null) return null;

            // Equipment and Labour are copied element for element into new arrays without
            // per-element conversion, while LandAllocations, Lots and Storage entries are each
            // converted; GISOverlayData is always set to null in the converted harvest.
            return new Harvest
            {
                RowID = objOld.RowID,
                StartDate = objOld.StartDate,
                StopDate = objOld.StopDate,
                Item = objOld.Item.Convert(),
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
                AllGlassIntact = objOld.AllGlassIntact,
                PHIMet = objOld.PHIMet,
                ProductionSiteAssessed = objOld.ProductionSiteAssessed,
                Notes = objOld.Notes,
                Environment = objOld.Environment.Convert(),
                Equipment = objOld.Equipment.EmptyIfNull().ToArray(),
                Labour = objOld.Labour.EmptyIfNull().ToArray(),
                LandAllocations = objOld.LandAllocations.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                Lots = objOld.Lots.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                GISOverlayData = null,
                Image = fmx201601.Images.Convert(objOld.Image),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified
            };
        }

        public static Lot Convert(this fmx201503.Lot objOld)
        {
            if (objOld == null) return null;

            return new Lot
            {
                LotNumber = objOld.LotNumber,
                Notes = objOld.Notes
            };
        }

        public static HarvestStorage Convert(this fmx201503.HarvestStorage objOld)
        {
            if (objOld == null) return null;

            return new HarvestStorage
            {
                StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                Amount = objOld.Amount,
                DateStored = objOld.DateStored,
                PackagingMaterial = objOld.PackagingMaterial,
                Notes = objOld.Notes
            };
        }
    }

    /// <summary>
    /// Images is a plain class with one static helper, not an extension class, so callers write
    /// Images.Convert(bytes).
    /// </summary>
    public class Images
    {
        /// <summary>
        /// Returns null for null, otherwise a fresh copy of the bytes made by ToArray, so later
        /// edits to either array do not reach the other.
        /// </summary>
        public static byte[] Convert(byte[] objOld)
        {
            if (objOld == null) return null;

            return objOld.ToArray();
        }
    }

}
