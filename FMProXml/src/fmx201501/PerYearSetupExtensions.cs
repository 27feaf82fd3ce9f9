/*
 * Builds the fmx201501 per-year setup from its fmx201403 counterpart. It converts each of its
 * eleven per-crop-year lists element by element through the matching Convert overload. No other
 * member of the old object is read.
 */
using System;
using System.Linq;

using FMProXml.fmx201501;
using FMProXml.fmx201403;

namespace FMProXml.fmx201501 {
	public static class PerYearSetupExtensions {

		public static PerYearSetup Convert(this FMProXml.fmx201403.PerYearSetup objOld) {
			// A null source yields null rather than an empty setup, so a parent conversion can
			// pass a missing child straight through.
			if (objOld == null) { return null; }
			// Each list passes through EmptyIfNull, then Select, then ToArray, which builds a new
			// array, so the result never shares an array instance with the old object. Elements
			// convert one to one, keeping order and count.
			return new PerYearSetup() {
				CropsAndCropYear = objOld.CropsAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				EquipmentAndCropYear = objOld.EquipmentAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				LabourAndCropYear = objOld.LabourAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				Level1LandAndCropYear = objOld.Level1LandAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				Level2LandAndCropYear = objOld.Level2LandAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				StorageAndCropYear = objOld.StorageAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				SeedsAndCropYear = objOld.SeedsAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				FertilizersAndCropYear = objOld.FertilizersAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				ManureAndCropYear = objOld.ManureAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				PesticidesAndCropYear = objOld.PesticidesAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				OtherInputsAndCropYear = objOld.OtherInputsAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
			};
		}

	}

}
