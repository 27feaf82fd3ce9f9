/*
 * Converts a fertilizing operation and each fertilizer applied in it to the fmx201601 model.
 * Fertilizing.Convert feeds every list element through the FertilizingFertilizer overload below,
 * and a null input at either level yields null.
 */
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class FertilizingExtensions
    {
        public static Fertilizing Convert(this fmx201503.Fertilizing objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            Fertilizing objNew = new Fertilizing()
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,

                Fertilizers = objOld.Fertilizers.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };

            return objNew;
        }

        public static FertilizingFertilizer Convert(this fmx201503.FertilizingFertilizer objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // FertilizerAndCropYearNameRef is copied as a string and not looked up. Area, Amount
            // and LotNumber keep their values, and only AmountUnit is converted.
            FertilizingFertilizer objNew = new FertilizingFertilizer()
            {
                FertilizerAndCropYearNameRef = objOld.FertilizerAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                LotNumber = objOld.LotNumber
            };

            return objNew;
        }
    }
}
