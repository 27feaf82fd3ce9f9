/*
 * Converts a seeding record and the seeds, seed treatments and plant-density samples inside it
 * from fmx201601 types to fmx201602 types, with one Convert overload for each level.
 * Seeding.Convert calls SeedingSeed.Convert for each seed, and that calls SeedTreatment.Convert
 * for each treatment. In the same way, PlantDensity.Convert calls PlantDensitySample.Convert for
 * each sample. Every overload returns null for null input, copies scalar fields as they are, and
 * passes units and items to their own Convert extensions. Collections are rebuilt as new arrays
 * through EmptyIfNull, Select and ToArray.
 */
namespace FMProXml.fmx201602
{
    using System;
    using System.Linq;
    using System.Text;

    public static class SeedingExtensions
    {
        /// <summary>
        /// This is the root of the seeding tree, and a null seeding gives null. Seeds becomes a new
        /// array, so it shares no array with the old object, and each element goes through
        /// SeedingSeed.Convert, so a null element stays null.
        /// </summary>
        public static Seeding Convert(this FMProXml.fmx201601.Seeding objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Row spacing and seed spacing both exist in the old version and are copied as they are.
            return new Seeding()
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
        public static SeedingSeed Convert(this FMProXml.fmx201601.SeedingSeed objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Item and AmountUnit are converted, while area, amount and the certification and lot
            // numbers are copied unchanged. Treatments are rebuilt one by one through
            // SeedTreatment.Convert.
            return new SeedingSeed()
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
        public static SeedTreatment Convert(this FMProXml.fmx201601.SeedTreatment objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // The pesticide reference is copied as it is and is not checked against any pesticide
            // list; only the two unit fields are converted.
            return new SeedTreatment()
            {
                PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef,
                TreatmentAmount = objOld.TreatmentAmount,
                TreatmentAmountUnit = objOld.TreatmentAmountUnit.Convert(),
                TreatedAmountUnit = objOld.TreatedAmountUnit.Convert(),
                LabelInstructionsFollowed = objOld.LabelInstructionsFollowed
            };
        }
        public static PlantDensity Convert(this FMProXml.fmx201601.PlantDensity objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Samples is rebuilt through PlantDensitySample.Convert, so a null sample element
            // stays null in the new array.
            return new PlantDensity()
            {
                SampleLenth = objOld.SampleLenth,
                SampleLenthUnit = objOld.SampleLenthUnit.Convert(),
                Samples = objOld.Samples.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }
        public static PlantDensitySample Convert(this FMProXml.fmx201601.PlantDensitySample objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // The date and all ten sample values are copied one to one; no total or average is
            // computed during conversion.
            return new PlantDensitySample()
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
