/*
 * Converts a seeding operation and everything nested under it from 201502 to 201503: seeds, their
 * treatments, and plant-density samples. The Seeding overload works down through the SeedingSeed,
 * SeedTreatment, PlantDensity and PlantDensitySample overloads in this class. Each of these
 * returns null for null input. Every nested list becomes a new array, empty when the source list
 * is null, and unit fields go through their own Convert extensions.
 */
using System;
using System.Linq;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{

    public static class SeedingExtensions
    {
        public static Seeding Convert(this fmx201502.Seeding objOld)
        {
            if (objOld == null) return null;
            // The old seed spacing and its unit are written into the new RowSpacing fields, and
            // the new SeedSpacing is set to 0 with a null unit. For example, an old SeedSpacing of
            // 30 arrives as RowSpacing 30 and SeedSpacing 0. PlantDensity goes through the
            // overload below, so a missing density stays null.
            return new Seeding
            {
                SeedBed = objOld.SeedBed,
                SeedDepth = objOld.SeedDepth,
                SeedDepthUnit = objOld.SeedDepthUnit.Convert(),
                TransplantedFromRef = objOld.TransplantedFromRef,
                Notes = objOld.Notes,
                Seeds = ((objOld.Seeds)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.SeedingSeed>()).Select(x => Convert(x)).ToArray(),
                PlantDensity = Convert(objOld.PlantDensity),
                RowSpacing = objOld.SeedSpacing,
                RowSpacingUnit = objOld.SeedSpacingUnit.Convert(),
                SeedSpacing = 0,
                SeedSpacingUnit = null,
            };
        }

        public static SeedingSeed Convert(this fmx201502.SeedingSeed objOld)
        {
            if (objOld == null) return null;
            // Seed treatments are converted one by one through the SeedTreatment overload, and a
            // null treatment list becomes an empty array.
            return new SeedingSeed
            {
                Item = objOld.Item.Convert(),
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                CertificationNumber = objOld.CertificationNumber,
                LotNumber = objOld.LotNumber,
                SeedTreatments = ((objOld.SeedTreatments)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.SeedTreatment>()).Select(x => Convert(x)).ToArray(),
            };
        }

        public static SeedTreatment Convert(this fmx201502.SeedTreatment objOld)
        {
            if (objOld == null) return null;
            // The treatment-amount unit and the treated-amount unit are converted separately,
            // while the pesticide reference and the amount are copied unchanged.
            return new SeedTreatment
            {
                PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef,
                TreatmentAmount = objOld.TreatmentAmount,
                TreatmentAmountUnit = objOld.TreatmentAmountUnit.Convert(),
                TreatedAmountUnit = objOld.TreatedAmountUnit.Convert(),
                LabelInstructionsFollowed = objOld.LabelInstructionsFollowed,
            };
        }

        public static PlantDensity Convert(this fmx201502.PlantDensity objOld)
        {
            if (objOld == null) return null;
            return new PlantDensity
            {
                SampleLenth = objOld.SampleLenth,
                SampleLenthUnit = objOld.SampleLenthUnit.Convert(),
                Samples = ((objOld.Samples)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.PlantDensitySample>()).Select(x => Convert(x)).ToArray(),
            };
        }

        public static PlantDensitySample Convert(this fmx201502.PlantDensitySample objOld)
        {
            if (objOld == null) return null;
            // The sampling date and all ten sample values are copied one to one, with no totals or
            // averages worked out here.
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
                Sample10 = objOld.Sample10,
            };
        }
    }
}
