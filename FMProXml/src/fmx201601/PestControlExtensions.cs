/*
 * Converts a pest-control activity in three nested levels. PestControl holds Pesticides, and each
 * pesticide line holds Pests, each level mapped by its own Convert overload. A null at any level
 * stays null. A null list becomes an empty array. OperationExtensions.ConvertActivity calls the
 * top level for PestControl items.
 */
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class PestControlExtensions
    {
        /// <summary>
        /// The water-volume and nozzle-pressure units are converted. Carrier, nozzle type, method
        /// and the label flag are copied unchanged.
        /// </summary>
        public static PestControl Convert(this fmx201503.PestControl objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var obj = new PestControl
            {
                Carrier = objOld.Carrier,
                WaterVolume = objOld.WaterVolume,
                WaterVolumeUnit = objOld.WaterVolumeUnit.Convert(),
                NozzlePressure = objOld.NozzlePressure,
                NozzlePressureUnit = objOld.NozzlePressureUnit.Convert(),
                NozzleType = objOld.NozzleType,
                ApplicationMethod = objOld.ApplicationMethod,
                LabelInstructionsFollowed = objOld.LabelInstructionsFollowed,
                Notes = objOld.Notes,
                Pesticides = objOld.Pesticides.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
            return obj;
        }

        /// <summary>
        /// Amount and AmountUnit go across together, so the amount keeps its unit after conversion.
        /// LotNumber is copied unchanged.
        /// </summary>
        public static PestControlPesticide Convert(this fmx201503.PestControlPesticide objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var obj = new PestControlPesticide
            {
                PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                LotNumber = objOld.LotNumber,
                Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
            return obj;
        }

        /// <summary>
        /// A leaf-level converter: all three fields are copied unchanged, with no nested
        /// conversion.
        /// </summary>
        public static PestControlPest Convert(this fmx201503.PestControlPest objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var obj = new PestControlPest
            {
                PestNameRef = objOld.PestNameRef,
                Severity = objOld.Severity,
                GrowthStage = objOld.GrowthStage
            };
            return obj;
        }
    }
}
