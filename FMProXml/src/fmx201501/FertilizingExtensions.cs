/*
 * Converts an fmx201403 fertilizing operation and its list of applied fertilizers into fmx201501
 * objects. The outer method copies the machine setting, method and notes, then maps each listed
 * fertilizer through a Convert overload into a new array. The per-fertilizer method copies the
 * reference, area, amount and lot number, and converts the amount unit. Both methods return null
 * for null input.
 */
namespace FMProXml.fmx201501
{
    using System;
    using System.Linq;
    using System.Text;

    public static class FertilizingExtensions
    {
        public static Fertilizing Convert(this fmx201403.Fertilizing objOld)
        {
            if (objOld == null)
                return null;
            return new Fertilizing()
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Fertilizers = (from x in objOld.Fertilizers.EmptyIfNull()
                               select x.Convert()).ToArray(),
            };
        }

        public static FertilizingFertilizer Convert(this fmx201403.FertilizingFertilizer objOld)
        {
            if (objOld == null)
                return null;
            return new FertilizingFertilizer()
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
