/*
 * Converts a harvest record from the fmx201501 model into the fmx201502 model by copying its
 * scalar fields and handing each nested part to that part's own Convert extension. The Lot and
 * HarvestStorage conversions here feed the Select calls for the harvest's Lots and Storage arrays,
 * and Lot.Convert is also used for inventory adjustment lots. Every method returns null for a null
 * source, so a missing nested part stays missing in the result.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class HarvestExtensions
    {
        public static Harvest Convert(this FMProXml.fmx201501.Harvest objOld, LandAllocation[] lstLevel2LandAlloc)
        {
            // Convert is an extension method, so calling it on a null reference reaches this check
            // instead of throwing.
            if (objOld == null)
            {
                return null;
            }

            // Equipment and Labour elements are not converted one by one; they are only gathered
            // into a new array. LandAllocations, Lots and Storage are mapped element by element,
            // and a null element becomes a null element. Each insert or update value is copied
            // together with its Specified flag, which XmlSerializer uses to decide whether to
            // write the value.
            return new Harvest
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
                TotalYield = objOld.TotalYield,
                TotalYieldUnit = objOld.TotalYieldUnit.Convert(),
                Grade = objOld.Grade,
                OtherCosts = objOld.OtherCosts,
                CropMoisture = objOld.CropMoisture,
                CropMoisturePercent = objOld.CropMoisturePercent,
                AllGlassIntact = false, //added in version 3.0
                PHIMet = false, //added in version 3.0
                ProductionSiteAssessed = false, //added in version 3.0
                Notes = objOld.Notes,
                Environment = objOld.Environment.Convert(),
                Equipment = objOld.Equipment.EmptyIfNull().ToArray(),
                Labour = objOld.Labour.EmptyIfNull().ToArray(),
                LandAllocations = objOld.LandAllocations.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                Lots = objOld.Lots.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                GISOverlayData = null, //no information in older version; no GIS integration at time
                Image = Images.Convert(objOld.Image),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified
            };
        }

        /// <summary>
        /// Only the lot number and notes are carried over.
        /// </summary>
        public static Lot Convert(this FMProXml.fmx201501.Lot objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new Lot
            {
                LotNumber = objOld.LotNumber,
                Notes = objOld.Notes
            };
        }

        /// <summary>
        /// The storage reference string is copied as it is, without being looked up, and the amount
        /// is not rescaled.
        /// </summary>
        public static HarvestStorage Convert(this FMProXml.fmx201501.HarvestStorage objOld)
        {
            if (objOld == null)
            {
                return null;
            }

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
}
