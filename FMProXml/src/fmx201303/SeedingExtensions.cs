/*
 * Converts seeding records from fmx201302 to fmx201303 classes, working down from Seeding to its
 * seed list, each seed's treatments, and the plant-density block with its samples. Each level
 * builds a new object and assigns plain fields directly. It passes unit fields and nested parts
 * through Convert. A null input gives a null output at each of the levels shown here.
 */
namespace FMProXml.fmx201303
{
	using FMProXml.fmx201302;
	
	public static class SeedingExtensions
	{
		public static Seeding Convert(this FMProXml.fmx201302.Seeding objOld)
		{
			if(objOld == null) return null;
			// Item is assigned as it stands, with no type test. Each ...Unit value, SeedingSeed
			// and PlantDensity are passed through Convert.
			return new Seeding(){
				SeedBed = objOld.SeedBed,
				SeedDepth = objOld.SeedDepth,
				SeedDepthSpecified = objOld.SeedDepthSpecified,
				SeedDepthUnit = objOld.SeedDepthUnit.Convert(),
				SeedSpacing = objOld.SeedSpacing,
				SeedSpacingSpecified = objOld.SeedSpacingSpecified,
				SeedSpacingUnit = objOld.SeedSpacingUnit.Convert(),
				Item = objOld.Item,
				Notes = objOld.Notes,
				SeedingSeed = objOld.SeedingSeed.Convert(),
				PlantDensity = objOld.PlantDensity.Convert()
			};
		}
		
		public static Seeding[] Convert(this FMProXml.fmx201302.Seeding[] lstOld)
		{
			if(lstOld == null) return null;
			var result = new Seeding[lstOld.Length];
			// Like every array overload in this file, returns an array of the same length. A null
			// element becomes null through the single-object overload, and an empty array gives an
			// empty array.
			for(int i=0; i<lstOld.Length; i++)
				result[i] = lstOld[i].Convert();
			return result;
		}
		
		public static FMProXml.fmx201303.SeedingSeedingSeed Convert(this FMProXml.fmx201302.SeedingSeedingSeed objOld)
		{
			if(objOld == null) return null;
			var result = new FMProXml.fmx201303.SeedingSeedingSeed();
			// Only a name-and-variety object is rebuilt; any other Item value, null included, is
			// assigned unchanged.
			if(objOld.Item is FMProXml.fmx201302.SeedNameAndVarietyType)
				result.Item = ((FMProXml.fmx201302.SeedNameAndVarietyType)objOld.Item).Convert();
			else result.Item = objOld.Item;
			result.Area = objOld.Area;
			result.Amount = objOld.Amount;
			result.AmountUnit = objOld.AmountUnit.Convert();
			result.CertificationNumber = objOld.CertificationNumber;
			result.LotNumber = objOld.LotNumber;
			result.SeedTreatment = objOld.SeedTreatment.Convert();
			return result;
		}
		
		public static FMProXml.fmx201303.SeedingSeedingSeed[] Convert(this FMProXml.fmx201302.SeedingSeedingSeed[] lstOld)
		{
			if(lstOld == null) return null;
			var result = new FMProXml.fmx201303.SeedingSeedingSeed[lstOld.Length];
			for(int i=0; i<lstOld.Length; i++)
				result[i] = lstOld[i].Convert();
			return result;
		}
		
		public static FMProXml.fmx201303.SeedingPlantDensity Convert(this FMProXml.fmx201302.SeedingPlantDensity objOld)
		{
			if(objOld == null) return null;
			return new FMProXml.fmx201303.SeedingPlantDensity(){
				PlantDensitySampleLenth = objOld.PlantDensitySampleLenth,
				PlantDensitySampleLenthUnit = objOld.PlantDensitySampleLenthUnit.Convert(),
				PlantDensitySample = objOld.PlantDensitySample.Convert()
			};
		}
		
		public static FMProXml.fmx201303.SeedingSeedingSeedSeedTreatment Convert(this FMProXml.fmx201302.SeedingSeedingSeedSeedTreatment objOld)
		{
			if(objOld == null) return null;
			// PesticideNameRef is assigned as is. The two amount units go through Convert, and
			// LabelInstructionsFollowed travels with its ...Specified flag.
			return new FMProXml.fmx201303.SeedingSeedingSeedSeedTreatment(){
					PesticideNameRef = objOld.PesticideNameRef,
					TreatmentAmount = objOld.TreatmentAmount,
					TreatmentAmountUnit = objOld.TreatmentAmountUnit.Convert(),
					TreatedAmountUnit = objOld.TreatedAmountUnit.Convert(),
					LabelInstructionsFollowed = objOld.LabelInstructionsFollowed,
					LabelInstructionsFollowedSpecified = objOld.LabelInstructionsFollowedSpecified
			};
		}
		
		public static FMProXml.fmx201303.SeedingSeedingSeedSeedTreatment[] Convert(this FMProXml.fmx201302.SeedingSeedingSeedSeedTreatment[] lstOld)
		{
			if(lstOld == null) return null;
			var result = new FMProXml.fmx201303.SeedingSeedingSeedSeedTreatment[lstOld.Length];
			for(int i=0; i<lstOld.Length; i++)
				result[i] = lstOld[i].Convert();
			return result;
		}
		
		public static SeedingPlantDensityPlantDensitySample Convert(this FMProXml.fmx201302.SeedingPlantDensityPlantDensitySample objOld)
		{
			if(objOld == null) return null;
			// Each SampleN is assigned alongside SampleNSpecified, so adding or removing a sample
			// means editing both members of the pair. DateSampled has no flag.
			return new FMProXml.fmx201303.SeedingPlantDensityPlantDensitySample(){
				DateSampled = objOld.DateSampled,
				Sample1 = objOld.Sample1,
				Sample1Specified = objOld.Sample1Specified,
				Sample2 = objOld.Sample2,
				Sample2Specified = objOld.Sample2Specified,
				Sample3 = objOld.Sample3,
				Sample3Specified = objOld.Sample3Specified,
				Sample4 = objOld.Sample4,
				Sample4Specified = objOld.Sample4Specified,
				Sample5 = objOld.Sample5,
				Sample5Specified = objOld.Sample5Specified,
				Sample6 = objOld.Sample6,
				Sample6Specified = objOld.Sample6Specified,
				Sample7 = objOld.Sample7,
				Sample7Specified = objOld.Sample7Specified,
				Sample8 = objOld.Sample8,
				Sample8Specified = objOld.Sample8Specified,
				Sample9 = objOld.Sample9,
				Sample9Specified = objOld.Sample9Specified,
				Sample10 = objOld.Sample10,
				Sample10Specified = objOld.Sample10Specified
			};
		}
		
		public static FMProXml.fmx201303.SeedingPlantDensityPlantDensitySample[] Convert(this FMProXml.fmx201302.SeedingPlantDensityPlantDensitySample[] lstOld)
		{
			if(lstOld == null) return null;
			var result = new FMProXml.fmx201303.SeedingPlantDensityPlantDensitySample[lstOld.Length];
			for(int i=0; i<lstOld.Length; i++)
				result[i] = lstOld[i].Convert();
			return result;
		}
	}
}
