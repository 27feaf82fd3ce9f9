/*
 * Converts a harvest from fmx201303 to fmx201401, together with its lots and storage entries.
 * Scalar fields are copied, while units, status, environment and GIS overlay data go through their
 * own Convert overloads and the crop item goes through Crop.ConvertCropName. Reference lists of
 * equipment, labour and land are carried over as plain name arrays, while lots and storage entries
 * are converted one at a time.
 */
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;
using System.Linq;

namespace FMProXml.fmx201401
{
    public static class HarvestExtensions
    {
        public static RES.Harvest Convert(this YEF.Harvest objOld)
        {
            if (objOld == null)
                return null;

            return new RES.Harvest
            {
                RowID = objOld.RowID,
                StartDate = objOld.StartDate,
                StopDate = objOld.StopDate,
                Item = RES.Crop.ConvertCropName(objOld.Item),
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

                //nullable lists
                Equipment = objOld.EquipmentNameRef.EmptyIfNull().ToArray(),
                Labour = objOld.LabourNameRef.EmptyIfNull().ToArray(),
                LandAllocations = objOld.Level1LandNameRef.EmptyIfNull().ToArray(),

                Lots = objOld.Lot.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                Storage = objOld.HarvestStorage.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                GISOverlayData = objOld.GISOverlayData.Convert(),
                local = objOld.local,
                localSpecified = objOld.localSpecified
            };
        }

        public static RES.Lot Convert(this YEF.Lot objOld)
        {
            if (objOld == null)
                return null;

            return new RES.Lot
            {
                LotNumber = objOld.LotNumber,
                Notes = objOld.Notes
            };
        }

        public static RES.HarvestStorage Convert(this YEF.HarvestStorage objOld)
        {
            if (objOld == null)
                return null;

            return new RES.HarvestStorage
            {
                StorageAndCropYearNameRef = objOld.StorageNameRef,
                Amount = objOld.Amount,
                DateStored = objOld.DateStored,
                PackagingMaterial = objOld.PackagingMaterial,
                Notes = objOld.Notes
            };
        }
    }
}
