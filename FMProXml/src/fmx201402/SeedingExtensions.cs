/*
 * Converts a seeding record and everything nested under it from fmx201401 to fmx201402: the
 * transplant source, the seeds sown with their treatments, and plant-density measurements with
 * their samples. Seeding.Convert drives the walk and calls the overloads in this file for its
 * nested objects and lists. Each overload copies plain values, converts unit fields, and maps
 * child lists element by element. Null objects convert to null, and the seed name choice reuses
 * Seed.ConvertSeedName.
 */
using System.Linq;
using FMProXml.fmx201401;
namespace FMProXml.fmx201402
{
    public static class SeedingExtensions
    {
        public static Seeding Convert(this FMProXml.fmx201401.Seeding objOld)
        {
            if (objOld == null) return null;

            // Transplanted and PlantDensity are single objects and stay null when missing, while
            // Seeds is read through EmptyIfNull into an array.
            return new Seeding {
              SeedBed = objOld.SeedBed
              , SeedDepth = objOld.SeedDepth
              , SeedDepthUnit = objOld.SeedDepthUnit.Convert()
              , SeedSpacing = objOld.SeedSpacing
              , SeedSpacingUnit = objOld.SeedSpacingUnit.Convert()
              , Transplanted = objOld.Transplanted.Convert()
              , Notes = objOld.Notes
              , Seeds = objOld.Seeds.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , PlantDensity = objOld.PlantDensity.Convert()
            };
        }

        public static SeedingTransplanted Convert(this FMProXml.fmx201401.SeedingTransplanted objOld)
        {
            if (objOld == null) return null;

            // Only the reference to the source is copied, and the referenced record is neither
            // converted nor checked here.
            return new SeedingTransplanted {
              TransplantedFromRef = objOld.TransplantedFromRef
            };
        }

        public static SeedingSeed Convert(this FMProXml.fmx201401.SeedingSeed objOld)
        {
            if (objOld == null) return null;

            // ConvertSeedName converts a name-and-variety object and passes a plain name string
            // through unchanged.
            return new SeedingSeed {
                Item = Seed.ConvertSeedName(objOld.Item)
              , Area = objOld.Area
              , Amount = objOld.Amount
              , AmountUnit = objOld.AmountUnit.Convert()
              , CertificationNumber = objOld.CertificationNumber
              , LotNumber = objOld.LotNumber
              , SeedTreatments = objOld.SeedTreatments.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        public static SeedTreatment Convert(this FMProXml.fmx201401.SeedTreatment objOld)
        {
            if (objOld == null) return null;

            // TreatmentAmount is copied while both unit fields are converted separately, so an
            // amount of 2 stays 2 with each unit mapped.
            return new SeedTreatment {
              PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef
              , TreatmentAmount = objOld.TreatmentAmount
              , TreatmentAmountUnit = objOld.TreatmentAmountUnit.Convert()
              , TreatedAmountUnit = objOld.TreatedAmountUnit.Convert()
              , LabelInstructionsFollowed = objOld.LabelInstructionsFollowed
            };
        }

        public static PlantDensity Convert(this FMProXml.fmx201401.PlantDensity objOld)
        {
            if (objOld == null) return null;

            // The sample length is copied and its unit converted, and the samples become an array
            // in their original order.
            return new PlantDensity {
              SampleLenth = objOld.SampleLenth
              , SampleLenthUnit = objOld.SampleLenthUnit.Convert()
              , Samples = objOld.Samples.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        public static PlantDensitySample Convert(this FMProXml.fmx201401.PlantDensitySample objOld)
        {
            if (objOld == null) return null;

            // The date and all ten sample values are copied one to one, and no totals or averages
            // are computed during conversion.
            return new PlantDensitySample {
              DateSampled = objOld.DateSampled
              , Sample1 = objOld.Sample1
              , Sample2 = objOld.Sample2
              , Sample3 = objOld.Sample3
              , Sample4 = objOld.Sample4
              , Sample5 = objOld.Sample5
              , Sample6 = objOld.Sample6
              , Sample7 = objOld.Sample7
              , Sample8 = objOld.Sample8
              , Sample9 = objOld.Sample9
              , Sample10 = objOld.Sample10
            };
        }
    }
}
