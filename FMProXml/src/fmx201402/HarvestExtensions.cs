/*
 * Turns an fmx201401 harvest record into its fmx201402 counterpart, along with the lot and storage
 * entries nested in it. The Harvest converter copies scalar fields straight across. It sends crop
 * name, units, status, environment and image through the shared converters of this namespace, and
 * calls the Lot and HarvestStorage overloads below for each nested element. Each method returns
 * null for a null input and otherwise builds a new object.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class HarvestExtensions
    {
        public static Harvest Convert(this fmx201401.Harvest objOld)
        {
            if (objOld == null) return null;

            // Equipment, Labour and LandAllocations are copied into new arrays with no per-element
            // conversion, so they hold the same element objects as the old record, while Lots and
            // Storage are rebuilt element by element. GISOverlayData is set to null whatever the
            // old record held, and every result is flagged for insert with updateSpecified false.
            return new Harvest()
            {
                RowID = objOld.RowID,
                StartDate = objOld.StartDate,
                StopDate = objOld.StopDate,
                Item = Crop.ConvertCropName(objOld.Item),
                TotalArea = objOld.TotalArea,
                TotalAreaUnit = UnitTypeExtensions.Convert(objOld.TotalAreaUnit),
                Duration = objOld.Duration,
                Status = EnumExtensions.Convert(objOld.Status),
                TotalYield = objOld.TotalYield,
                TotalYieldUnit = UnitTypeExtensions.Convert(objOld.TotalYieldUnit),
                Grade = objOld.Grade,
                OtherCosts = objOld.OtherCosts,
                CropMoisture = objOld.CropMoisture,
                CropMoisturePercent = objOld.CropMoisturePercent,
                Notes = objOld.Notes,
                Environment = EnvironmentExtensions.Convert(objOld.Environment),
                Equipment = IEnumerableExtensions.EmptyIfNull(objOld.Equipment).ToArray (),
                Labour = IEnumerableExtensions.EmptyIfNull(objOld.Labour).ToArray (),
                LandAllocations = IEnumerableExtensions.EmptyIfNull(objOld.LandAllocations).ToArray (),
                Lots = IEnumerableExtensions.EmptyIfNull(objOld.Lots).Select(x => Convert(x)).ToArray (),
                Storage = IEnumerableExtensions.EmptyIfNull(objOld.Storage).Select(x => Convert(x)).ToArray (),
                GISOverlayData = null,
                Image = Images.Convert(objOld.Image),
                insert = true,
                insertSpecified = true,
                updateSpecified = false
            };
        }

        public static Lot Convert(this fmx201401.Lot objOld)
        {
            if (objOld == null) return null;

            return new Lot()
            {
                LotNumber = objOld.LotNumber,
                Notes = objOld.Notes
            };
        }

        public static HarvestStorage Convert(this fmx201401.HarvestStorage objOld)
        {
            if (objOld == null) return null;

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
