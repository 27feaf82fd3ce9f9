/*
 * Converts a fertilizing operation and its list of applied fertilizers from fmx201501 to
 * fmx201502, copying settings and notes and converting each application entry below.
 */
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class FertilizingExtensions
    {
        public static Fertilizing Convert(this fmx201501.Fertilizing objOld)
        {
            if (objOld == null) return null;
            return new Fertilizing
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Fertilizers = objOld.Fertilizers.EmptyIfNull().Select(x =>
                    {
                        // Entries keep their order, and a null entry maps to null through the
                        // overload below.
                        return x.Convert();
                    }).ToArray()
            };
        }

        public static FertilizingFertilizer Convert(this fmx201501.FertilizingFertilizer objOld)
        {
            // Amount is copied unchanged and only its unit goes through Convert, so no numeric
            // rescaling happens here.
            if (objOld == null) return null;
            return new FertilizingFertilizer
            {
                FertilizerAndCropYearNameRef = objOld.FertilizerAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                LotNumber = objOld.LotNumber
            };
        }
    }
}
