/*
 * Converts fmx201402 seeding records into their fmx201403 counterparts by copying each field and
 * mapping units through UnitTypeExtensions.Convert. Nested objects go through the matching Convert
 * overloads below: seeds, their treatments, transplant info and plant density. Every converter
 * returns null for a null input, so callers chain them without checks. The Seeding,
 * SeedingTransplanted, SeedingSeed and SeedTreatment converters finish by calling the Trim
 * overload for their new object, which rewrites selected string fields with their TrimString
 * result; the plant density converters copy values unchanged.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201403
{
    public static class SeedingExtensions
    {
        public static Seeding Convert(this fmx201402.Seeding objOld)
        {
            // A null old record yields null rather than an empty Seeding, so an absent element
            // stays absent after conversion.
            if (objOld == null) { return null; }

            var obj = new Seeding();
            obj.SeedBed = objOld.SeedBed;
            obj.SeedDepth = objOld.SeedDepth;
            obj.SeedDepthUnit = UnitTypeExtensions.Convert(objOld.SeedDepthUnit);
            obj.SeedSpacing = objOld.SeedSpacing;
            obj.SeedSpacingUnit = UnitTypeExtensions.Convert(objOld.SeedSpacingUnit);
            // When the old Transplanted is null, the overload below returns null and the new
            // Seeding has no Transplanted either.
            obj.Transplanted = objOld.Transplanted.Convert();
            obj.Notes = objOld.Notes;

            // Each old seed goes through the SeedingSeed converter below, so a null entry in the
            // old array becomes a null entry in the new one.
            obj.Seeds = objOld.Seeds.EmptyIfNull().Select(x => x.Convert()).ToArray();

            obj.PlantDensity = objOld.PlantDensity.Convert();

            // Trimming runs after every field is copied, because it rewrites SeedBed and Notes in
            // place on the new object.
            obj.Trim();

            return obj;
        }
        public static SeedingTransplanted Convert(this fmx201402.SeedingTransplanted objOld)
        {
            if (objOld == null) { return null; }

            var obj = new SeedingTransplanted();
            obj.TransplantedFromRef = objOld.TransplantedFromRef;

            obj.Trim();

            return obj;
        }
        public static SeedingSeed Convert(this fmx201402.SeedingSeed objOld)
        {
            if (objOld == null) { return null; }

            var obj = new SeedingSeed();
            // The seed name is rebuilt by Seed.ConvertSeedName, and the Trim call below handles
            // the result as either a string or a SeedNameAndVarietyType.
            obj.Item = Seed.ConvertSeedName(objOld.Item);
            obj.Area = objOld.Area;
            obj.Amount = objOld.Amount;
            obj.AmountUnit = UnitTypeExtensions.Convert(objOld.AmountUnit);
            obj.CertificationNumber = objOld.CertificationNumber;
            obj.LotNumber = objOld.LotNumber;
            // Treatments are converted one by one, and each is trimmed inside its own converter.
            obj.SeedTreatments = objOld.SeedTreatments.EmptyIfNull().Select(x => x.Convert()).ToArray();

            obj.Trim();

            return obj;
        }
        public static SeedTreatment Convert(this fmx201402.SeedTreatment objOld)
        {
            if (objOld == null) { return null; }

            var obj = new SeedTreatment();
            obj.PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef;
            obj.TreatmentAmount = objOld.TreatmentAmount;
            obj.TreatmentAmountUnit = UnitTypeExtensions.Convert(objOld.TreatmentAmountUnit);
            obj.TreatedAmountUnit = UnitTypeExtensions.Convert(objOld.TreatedAmountUnit);
            obj.LabelInstructionsFollowed = objOld.LabelInstructionsFollowed;

            obj.Trim();

            return obj;
        }
        public static PlantDensity Convert(this fmx201402.PlantDensity objOld)
        {
            if (objOld == null) { return null; }

            // Unlike the converters above, no Trim step follows, so SampleLenth and the samples
            // are copied as they are.
            return new PlantDensity()
            {
                SampleLenth = objOld.SampleLenth,
                SampleLenthUnit = UnitTypeExtensions.Convert(objOld.SampleLenthUnit),
                Samples = objOld.Samples.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }
        public static PlantDensitySample Convert(this fmx201402.PlantDensitySample objOld)
        {
            if (objOld == null) { return null; }

            // The ten fixed sample fields and the sample date are copied one to one, with no
            // conversion or validation.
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

        public static void Trim(this Seeding obj)
        {
            if (obj == null) { return; }
            obj.SeedBed = obj.SeedBed.TrimString();
            obj.Notes = obj.Notes.TrimString();
            return;
        }
        public static void Trim(this SeedingTransplanted obj)
        {
            if (obj == null) { return; }
            obj.TransplantedFromRef = obj.TransplantedFromRef.TrimString();
            return;
        }
        public static void Trim(this SeedingSeed obj)
        {
            if (obj == null) { return; }
            obj.CertificationNumber = obj.CertificationNumber.TrimString();
            obj.LotNumber = obj.LotNumber.TrimString();

            // Item can hold two shapes. A string is trimmed directly, and any other non-null value
            // is cast to SeedNameAndVarietyType, so an Item of a third type would throw
            // InvalidCastException here.
            if (obj.Item != null)
            {
                if (obj.Item is string) { obj.Item = ((string)obj.Item).TrimString(); }
                else { obj.Item = ((SeedNameAndVarietyType)obj.Item).Trim(); }
            }

            return;
        }
        public static void Trim(this SeedTreatment obj)
        {
            if (obj == null) { return; }
            obj.PesticideAndCropYearNameRef = obj.PesticideAndCropYearNameRef.TrimString();
            return;
        }

    }
}
