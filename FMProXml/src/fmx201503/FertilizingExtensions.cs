/*
 * Converts a 201502 fertilizing operation, and each fertilizer it applied, into the 201503 types.
 * Fertilizing.Convert copies its own text fields and builds the Fertilizers array by calling
 * Convert on every entry. FertilizingFertilizer.Convert copies the crop-year reference, area,
 * amount and lot number, and converts only the amount unit; both return null for null input.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace FMProXml.fmx201503
{
    /// <summary>
    /// The extension methods used to convert from 201502 to the current schema
    /// </summary>
    public static class FertilizingExtensions
    {
        public static Fertilizing Convert(this fmx201502.Fertilizing objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new Fertilizing
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Fertilizers = objOld.Fertilizers.EmptyIfNull().Select(x => x.Convert()).ToArray(),
            };            
        }

        public static FertilizingFertilizer Convert(this fmx201502.FertilizingFertilizer objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Area and Amount are copied as numbers without rescaling, so changing how AmountUnit
            // is converted does not change the stored amount.
            return new FertilizingFertilizer
            {
                FertilizerAndCropYearNameRef = objOld.FertilizerAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                LotNumber = objOld.LotNumber,
            };            
        }

    }
}
