/*
 * Converts a seeding operation from fmx201403 to fmx201501 together with its nested data: the
 * seeds sown, each seed's treatments and the plant-density samples. The old transplant wrapper is
 * flattened to a bare reference on the new record, and item names go through
 * ItemName.ConvertSeedName. Other fields are copied or converted by the matching overloads.
 */
using System;
using System.Linq;

using FMProXml.fmx201501;
using FMProXml.fmx201403;

namespace FMProXml.fmx201501 {
	public static class SeedingExtensions {

		public static Seeding Convert(this FMProXml.fmx201403.Seeding objOld) {
			if (objOld == null) { return null; }
			// Unlike Seeds, which is rebuilt as an array, PlantDensity is a single object and
			// converts to null when the old record has none.
			return new Seeding() {
				SeedBed = objOld.SeedBed,
				SeedDepth = objOld.SeedDepth,
				SeedDepthUnit = objOld.SeedDepthUnit.Convert(),
				SeedSpacing = objOld.SeedSpacing,
				SeedSpacingUnit = objOld.SeedSpacingUnit.Convert(),
				TransplantedFromRef = objOld.Transplanted.Convert(),
				Notes = objOld.Notes,
				Seeds = objOld.Seeds.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				PlantDensity = objOld.PlantDensity.Convert(),
			};
		}

		/// <summary>
		/// Unwraps the transplant object to its TransplantedFromRef. A missing wrapper and a
		/// wrapper with a null reference therefore both end up as a null TransplantedFromRef on the
		/// new seeding.
		/// </summary>
		public static string Convert(this FMProXml.fmx201403.SeedingTransplanted objOld) {
			if (objOld == null) { return null; }
			return objOld.TransplantedFromRef;
		}

		public static SeedingSeed Convert(this FMProXml.fmx201403.SeedingSeed objOld) {
			if (objOld == null) { return null; }
			// Each seed's treatments are converted into a new array in the same order, and the
			// seed item name goes through the same ItemName.ConvertSeedName mapping as seed
			// definitions.
			return new SeedingSeed() {
				Item = ItemName.ConvertSeedName(objOld.Item),
				Area = objOld.Area,
				Amount = objOld.Amount,
				AmountUnit = objOld.AmountUnit.Convert(),
				CertificationNumber = objOld.CertificationNumber,
				LotNumber = objOld.LotNumber,
				SeedTreatments = objOld.SeedTreatments.EmptyIfNull().Select(x => x.Convert()).ToArray(),
			};
		}

		public static SeedTreatment Convert(this FMProXml.fmx201403.SeedTreatment objOld) {
			if (objOld == null) { return null; }
			return new SeedTreatment() {
				PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef,
				TreatmentAmount = objOld.TreatmentAmount,
				TreatmentAmountUnit = objOld.TreatmentAmountUnit.Convert(),
				TreatedAmountUnit = objOld.TreatedAmountUnit.Convert(),
				LabelInstructionsFollowed = objOld.LabelInstructionsFollowed,
			};
		}

		public static PlantDensity Convert(this FMProXml.fmx201403.PlantDensity objOld) {
			if (objOld == null) { return null; }
			return new PlantDensity() {
				SampleLenth = objOld.SampleLenth,
				SampleLenthUnit = objOld.SampleLenthUnit.Convert(),
				Samples = objOld.Samples.EmptyIfNull().Select(x => x.Convert()).ToArray(),
			};
		}

		public static PlantDensitySample Convert(this FMProXml.fmx201403.PlantDensitySample objOld) {
			if (objOld == null) { return null; }
			// The ten sample readings are copied position for position, Sample1 to Sample1 through
			// Sample10, with no count or average computed.
			return new PlantDensitySample() {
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
