/*
 * Converts pesticide definitions and their per-crop-year entries from fmx201403 to fmx201501.
 * Scalars are copied directly, while type and unit fields go through their own Convert overloads.
 * The per-crop-year entry hands its Item to whichever overload matches Item's declared type.
 */
using System;

using FMProXml.fmx201501;
using FMProXml.fmx201403;

namespace FMProXml.fmx201501 {
	public static class PesticideExtensions {

		public static Pesticide Convert(this FMProXml.fmx201403.Pesticide objOld) {
			if (objOld == null) { return null; }
			// insertSpecified travels with insert because, under the XmlSerializer convention, the
			// Specified flag decides whether insert is written at all.
			return new Pesticide() {
				RowID = objOld.RowID,
				PesticideNameKey = objOld.PesticideNameKey,
				Type = objOld.Type.Convert(),
				Group = objOld.Group,
				ReEntryInterval = objOld.ReEntryInterval,
				ReEntryIntervalUnit = objOld.ReEntryIntervalUnit.Convert(),
				PreHarvestInterval = objOld.PreHarvestInterval,
				PreHarvestIntervalUnit = objOld.PreHarvestIntervalUnit.Convert(),
				PCPNo = objOld.PCPNo,
				IsOrganic = objOld.IsOrganic,
				DefaultApplicationRate = objOld.DefaultApplicationRate,
				DefaultApplicationRateAreaUnit = objOld.DefaultApplicationRateAreaUnit.Convert(),
				Notes = objOld.Notes,
				GISColour = objOld.GISColour,
				insert = objOld.insert,
				insertSpecified = objOld.insertSpecified,
			};
		}

		public static PesticideAndCropYear Convert(this FMProXml.fmx201403.PesticideAndCropYear objOld) {
			if (objOld == null) { return null; }
			return new PesticideAndCropYear() {
				PesticideNameRef = objOld.PesticideNameRef,
				UnitCost = objOld.UnitCost,
				Item = objOld.Item.Convert(),
			};
		}

	}

}
