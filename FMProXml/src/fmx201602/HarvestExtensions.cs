/*
 * Converts fmx201601 harvest records, with their lots and storage entries, into the fmx201602
 * types. The Harvest overload copies scalar values and hands nested objects, collections, GIS
 * overlay data and the image bytes to the matching Convert overloads and to Images.Convert; each
 * overload here returns null for null input.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201602
{
    public static class HarvestExtensions
    {
        public static Harvest Convert(this FMProXml.fmx201601.Harvest objOld, LandAllocation[] lstLevel2LandAlloc)
        {
            if (objOld == null)
            {
                return null;
            }
            // Equipment and Labour elements are copied into new arrays as they are, without a
            // per-element Convert, while LandAllocations, Lots and Storage elements are rebuilt
            // through their Convert overloads. The insert and update values travel with their
            // Specified flags, which XmlSerializer uses to decide whether to write those
            // attributes, so both halves of each pair must be copied together.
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
                Equipment = objOld.Equipment
                    .EmptyIfNull()
                    .ToArray(),
                Labour = objOld.Labour
                    .EmptyIfNull()
                    .ToArray(),
                LandAllocations = objOld.LandAllocations
                    .EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                Lots = objOld.Lots
                    .EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                Storage = objOld.Storage
                    .EmptyIfNull()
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

        public static Lot Convert(this FMProXml.fmx201601.Lot objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // LotNumber and Notes are copied as they are.
            return new Lot
            {
                LotNumber = objOld.LotNumber,
                Notes = objOld.Notes,
            };
        }

        public static HarvestStorage Convert(this FMProXml.fmx201601.HarvestStorage objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // The name reference is copied as it is and is not checked or resolved here, so it
            // only stays valid if the referenced entry keeps the same name in the converted
            // document.
            return new HarvestStorage
            {
                StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                Amount = objOld.Amount,
                DateStored = objOld.DateStored,
                PackagingMaterial = objOld.PackagingMaterial,
                Notes = objOld.Notes,
            };
        }
    } /* HarvestExtensions */
}
