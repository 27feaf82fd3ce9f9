/*
 * Converts a pest-control record from the fmx201403 shape to fmx201501, descending three levels:
 * the control, its pesticides, and each pesticide's pests. Each level copies scalar fields as they
 * are, sends unit fields through their own Convert overloads and rebuilds child lists as new
 * arrays, so one call on the top level converts the whole tree.
 */
using System;
using System.Linq;

using FMProXml.fmx201501;
using FMProXml.fmx201403;

namespace FMProXml.fmx201501 {
	public static class PestControlExtensions {

		public static PestControl Convert(this FMProXml.fmx201403.PestControl objOld) {
			if (objOld == null) { return null; }
			return new PestControl() {
				Carrier = objOld.Carrier,
				WaterVolume = objOld.WaterVolume,
				WaterVolumeUnit = objOld.WaterVolumeUnit.Convert(),
				NozzlePressure = objOld.NozzlePressure,
				NozzlePressureUnit = objOld.NozzlePressureUnit.Convert(),
				NozzleType = objOld.NozzleType,
				ApplicationMethod = objOld.ApplicationMethod,
				LabelInstructionsFollowed = objOld.LabelInstructionsFollowed,
				Notes = objOld.Notes,
				Pesticides = objOld.Pesticides.EmptyIfNull().Select(x => x.Convert()).ToArray(),
			};
		}

		public static PestControlPesticide Convert(this FMProXml.fmx201403.PestControlPesticide objOld) {
			if (objOld == null) { return null; }
			// PesticideAndCropYearNameRef is copied unchanged, and no lookup or check against the
			// referenced per-year pesticide happens here.
			return new PestControlPesticide() {
				PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef,
				Area = objOld.Area,
				Amount = objOld.Amount,
				AmountUnit = objOld.AmountUnit.Convert(),
				LotNumber = objOld.LotNumber,
				Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray(),
			};
		}

		public static PestControlPest Convert(this FMProXml.fmx201403.PestControlPest objOld) {
			if (objOld == null) { return null; }
			// Leaf of the chain: pest reference, severity and growth stage are copied with no
			// conversion.
			return new PestControlPest() {
				PestNameRef = objOld.PestNameRef,
				Severity = objOld.Severity,
				GrowthStage = objOld.GrowthStage,
			};
		}

	}

}
