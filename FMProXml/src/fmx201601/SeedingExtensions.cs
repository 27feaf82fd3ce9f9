/*
 * Converts the seeding part of an fmx201503 record tree into fmx201601 objects, top-down: a
 * Seeding holds its seeds and plant density, each seed holds its treatments, and a density holds
 * its samples. Each level returns null for a null input. Otherwise it builds a new object, copies
 * plain values and calls the matching Convert for nested objects and unit abbreviations. Child
 * arrays pass through EmptyIfNull and are projected element by element with ToArray, so each
 * converted array is a new array in the same order as the old one.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class SeedingExtensions
    {
        public static Seeding Convert(this fmx201503.Seeding objOld)
        {
            // A null old seeding yields null rather than an empty object, so callers see the same
            // absence they passed in.
            if (objOld == null) return null;
            // Row spacing and seed spacing both exist in the old version and are copied as they are.
            return new Seeding
                   {
                       SeedBed = objOld.SeedBed,
                       SeedDepth = objOld.SeedDepth,
                       SeedDepthUnit = objOld.SeedDepthUnit.Convert(),
                       TransplantedFromRef = objOld.TransplantedFromRef,
                       Notes = objOld.Notes,
                       Seeds = objOld.Seeds.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                       PlantDensity = objOld.PlantDensity.Convert(),
                       RowSpacing = objOld.RowSpacing,
                       RowSpacingUnit = objOld.RowSpacingUnit.Convert(),
                       SeedSpacing = objOld.SeedSpacing,
                       SeedSpacingUnit = objOld.SeedSpacingUnit.Convert()
                   };
        }

        public static SeedingSeed Convert(this fmx201503.SeedingSeed objOld)
        {
            if (objOld == null) return null;
            // SeedTreatments are converted with the SeedTreatment overload below, and Select keeps
            // every position, so a null entry in the old array becomes a null entry in the new one
            // rather than being dropped.
            return new SeedingSeed
                   {
                       Item = objOld.Item.Convert(),
                       Area = objOld.Area,
                       Amount = objOld.Amount,
                       AmountUnit = objOld.AmountUnit.Convert(),
                       CertificationNumber = objOld.CertificationNumber,
                       LotNumber = objOld.LotNumber,
                       SeedTreatments = objOld.SeedTreatments.EmptyIfNull().Select(x => x.Convert()).ToArray()
                   };
        }

        public static SeedTreatment Convert(this fmx201503.SeedTreatment objOld)
        {
            if (objOld == null) return null;
            // LabelInstructionsFollowed and the amounts are assigned directly, with no defaulting
            // or validation.
            return new SeedTreatment
                   {
                       PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef,
                       TreatmentAmount = objOld.TreatmentAmount,
                       TreatmentAmountUnit = objOld.TreatmentAmountUnit.Convert(),
                       TreatedAmountUnit = objOld.TreatedAmountUnit.Convert(),
                       LabelInstructionsFollowed = objOld.LabelInstructionsFollowed
                   };
        }

        public static PlantDensity Convert(this fmx201503.PlantDensity objOld)
        {
            if (objOld == null) return null;
            return new PlantDensity
                   {
                       SampleLenth = objOld.SampleLenth,
                       SampleLenthUnit = objOld.SampleLenthUnit.Convert(),
                       Samples = objOld.Samples.EmptyIfNull().Select(x => x.Convert()).ToArray()
                   };
        }

        public static PlantDensitySample Convert(this fmx201503.PlantDensitySample objOld)
        {
            if (objOld == null) return null;
            // The sampling date and the ten sample counts are copied one by one; none are summed
            // or averaged here.
            return new PlantDensitySample
                   {
                       DateSampled = objOld.DateSampled,
                       Sample1 = objOld.Sample1,
                       Sample2 = objOld.Sample2,
                       Sample3 = objOld.Sample3,
                       Sample4 = objOld.Sample4,
                       Sample5 = objOld.Sample5,
                       Sample6 = objOld.Sample6,
                       Sample7 = objOld.Sample7,
                       Sample8 = objOld.Sample8,
                       Sample9 = objOld.Sample9,
                       Sample10 = objOld.Sample10
                   };
        }
    }
}
