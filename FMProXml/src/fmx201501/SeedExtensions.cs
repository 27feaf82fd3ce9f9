/*
 * Converts seed definitions, per-crop-year seed entries and the seed name-and-variety pair from
 * fmx201403 to fmx201501. Item names are mapped through ItemName.ConvertSeedName in both the seed
 * and the per-crop-year entry.
 */
using System;

using FMProXml.fmx201501;
using FMProXml.fmx201403;

namespace FMProXml.fmx201501 {
	public static class SeedExtensions {

		public static Seed Convert(this FMProXml.fmx201403.Seed objOld) {
			if (objOld == null) { return null; }
			return new Seed() {
				RowID = objOld.RowID,
				Item = ItemName.ConvertSeedName(objOld.Item),
				Notes = objOld.Notes,
				insert = objOld.insert,
				insertSpecified = objOld.insertSpecified,
			};
		}

		public static SeedAndCropYear Convert(this FMProXml.fmx201403.SeedAndCropYear objOld) {
			if (objOld == null) { return null; }
			return new SeedAndCropYear() {
				Item = ItemName.ConvertSeedName(objOld.Item),
				Germination = objOld.Germination,
				UnitCost = objOld.UnitCost,
				Item1 = objOld.Item1.Convert(),
			};
		}

		public static SeedNameAndVariety Convert(this FMProXml.fmx201403.SeedNameAndVarietyType objOld) {
			if (objOld == null) { return null; }
			// The old SeedNameAndVarietyType maps to SeedNameAndVariety, whose members are the
			// lower-case name and variety. Both values are copied as they are.
			return new SeedNameAndVariety() {
				name = objOld.Name,
				variety = objOld.Variety,
			};
		}

	}

}
