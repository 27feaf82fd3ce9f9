/*
 * Maps an old-schema seeding event, with its seeds, seed treatments and plant density samples, to
 * the new schema. Seeding's Convert drives the rest: it copies scalar fields, converts units and
 * sets Transplanted through ConvertTransplanted. It then converts each nested list element by
 * element with the Convert overloads below. Each converter returns null for null input.
 */
using System;
using System.Linq;
using System.Text;
using FMProXml.fmx201303;

namespace FMProXml.fmx201401
{
	public static class SeedingExtensions
	{
		public static fmx201401.Seeding Convert(this fmx201303.Seeding objOld)
		{
			if (objOld == null)
				return null;

            fmx201401.Seeding objNew = new fmx201401.Seeding();
			objNew.SeedBed = objOld.SeedBed;
			objNew.SeedDepth = objOld.SeedDepth;
			objNew.SeedDepthUnit = objOld.SeedDepthUnit.Convert();
			objNew.SeedSpacing = objOld.SeedSpacing;
			objNew.SeedSpacingUnit = objOld.SeedSpacingUnit.Convert();
			// ConvertTransplanted writes Transplanted onto objNew directly instead of returning a
			// value.
			objOld.Item.ConvertTransplanted(objNew);
			objNew.Notes = objOld.Notes;
			// Select keeps the old order of seeds in the new array.
			objNew.Seeds = objOld.SeedingSeed.EmptyIfNull().Select<fmx201303.SeedingSeedingSeed, fmx201401.SeedingSeed>(x =>
				{
					return x.Convert();
				}).ToArray();
            objNew.PlantDensity = objOld.PlantDensity.Convert();
            return objNew;
		}
		/// <summary>
		/// A null item or the bool false means not transplanted, and true gives a Transplanted
		/// with no source. Any other value becomes the TransplantedFromRef string.
		/// </summary>
		static void ConvertTransplanted(this object objOld, Seeding obj)
		{
			// The bool test must come before the fallback, or true would become a
			// TransplantedFromRef of "True".
			if (objOld == null)
				obj.Transplanted = null;
			else if (objOld is bool)
				obj.Transplanted = (bool)objOld ? new SeedingTransplanted() : null;
			else
				obj.Transplanted = new SeedingTransplanted() { TransplantedFromRef = objOld.ToString() };
		}
		public static fmx201401.SeedingSeed Convert(this fmx201303.SeedingSeedingSeed objOld)
		{
			if (objOld == null)
				return null;

			fmx201401.SeedingSeed objNew = new fmx201401.SeedingSeed();
			// The seed name is either a name-and-variety pair, which is rebuilt as the new type,
			// or some other value, which is copied as it is.
			if (objOld.Item is fmx201303.SeedNameAndVarietyType)
				objNew.Item = ((fmx201303.SeedNameAndVarietyType)objOld.Item).Convert();
			else
				objNew.Item = objOld.Item;
			// Area, amount and the certification and lot numbers are copied; only the amount unit
			// needs converting.
			objNew.Area = objOld.Area;
			objNew.Amount = objOld.Amount;
			objNew.AmountUnit = objOld.AmountUnit.Convert();
			objNew.CertificationNumber = objOld.CertificationNumber;
			objNew.LotNumber = objOld.LotNumber;
			// Treatments are converted the same way as seeds, keeping their order.
			objNew.SeedTreatments = objOld.SeedTreatment.EmptyIfNull().Select<fmx201303.SeedingSeedingSeedSeedTreatment, fmx201401.SeedTreatment>(x =>
				{
					return x.Convert();
				}).ToArray();
			return objNew;
		}
		public static fmx201401.PlantDensity Convert(this fmx201303.SeedingPlantDensity objOld)
		{
			if (objOld == null)
				return null;

			fmx201401.PlantDensity objNew = new fmx201401.PlantDensity();
			// The old PlantDensity-prefixed fields map onto the new shorter names.
			objNew.SampleLenth = objOld.PlantDensitySampleLenth;
			objNew.SampleLenthUnit = objOld.PlantDensitySampleLenthUnit.Convert();
			objNew.Samples = objOld.PlantDensitySample.EmptyIfNull().Select<fmx201303.SeedingPlantDensityPlantDensitySample, fmx201401.PlantDensitySample>(x =>
				{
					return x.Convert();
				}).ToArray();
			return objNew;
		}
		public static fmx201401.SeedTreatment Convert(this fmx201303.SeedingSeedingSeedSeedTreatment objOld)
		{
			if (objOld == null)
				return null;

			return new fmx201401.SeedTreatment()
				{
					PesticideAndCropYearNameRef = objOld.PesticideNameRef,
					TreatmentAmount = objOld.TreatmentAmount,
					TreatmentAmountUnit = objOld.TreatmentAmountUnit.Convert(),
					TreatedAmountUnit = objOld.TreatedAmountUnit.Convert(),
					LabelInstructionsFollowed = objOld.LabelInstructionsFollowed
				};
		}
		public static fmx201401.PlantDensitySample Convert(this fmx201303.SeedingPlantDensityPlantDensitySample objOld)
		{
			if (objOld == null)
				return null;
			
			// All ten sample fields are copied one to one, along with the sample date.
			return new fmx201401.PlantDensitySample()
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
