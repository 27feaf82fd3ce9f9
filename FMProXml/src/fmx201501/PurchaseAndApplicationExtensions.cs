/*
 * Converts the purchase-and-application unit description from fmx201403 to fmx201501. The
 * base-type overload inspects the runtime type and forwards to one of four concrete overloads.
 * Each of those rebuilds the same subtype in the new schema and converts its unit fields. A caller
 * holding only the base reference therefore still gets the matching concrete result.
 */
using System;

using FMProXml.fmx201501;
using FMProXml.fmx201403;

namespace FMProXml.fmx201501 {
	public static class PurchaseAndApplicationExtensions {

		public static PurchaseAndApplicationType Convert(this FMProXml.fmx201403.PurchaseAndApplicationType objOld) {
			if (objOld == null) { return null; }
			// The checks run in the order Unit, Weight, Volume. Anything else is cast to
			// PurchaseAndApplicationAny, so an object of any other runtime type would make that
			// cast throw InvalidCastException rather than return null.
			return
				objOld is FMProXml.fmx201403.PurchaseAndApplicationUnit ? ((FMProXml.fmx201403.PurchaseAndApplicationUnit)objOld).Convert()
				: objOld is FMProXml.fmx201403.PurchaseAndApplicationWeight ? ((FMProXml.fmx201403.PurchaseAndApplicationWeight)objOld).Convert()
				: objOld is FMProXml.fmx201403.PurchaseAndApplicationVolume ? ((FMProXml.fmx201403.PurchaseAndApplicationVolume)objOld).Convert()
				: ((FMProXml.fmx201403.PurchaseAndApplicationAny)objOld).Convert();
		}

		public static PurchaseAndApplicationUnit Convert(this FMProXml.fmx201403.PurchaseAndApplicationUnit objOld) {
			if (objOld == null) { return null; }
			return new PurchaseAndApplicationUnit() {
				Unit = objOld.Unit.Convert(),
			};
		}

		public static PurchaseAndApplicationWeight Convert(this FMProXml.fmx201403.PurchaseAndApplicationWeight objOld) {
			if (objOld == null) { return null; }
			return new PurchaseAndApplicationWeight() {
				PurchaseUnit = objOld.PurchaseUnit.Convert(),
				ApplicationUnit = objOld.ApplicationUnit.Convert(),
			};
		}

		public static PurchaseAndApplicationVolume Convert(this FMProXml.fmx201403.PurchaseAndApplicationVolume objOld) {
			if (objOld == null) { return null; }
			return new PurchaseAndApplicationVolume() {
				PurchaseUnit = objOld.PurchaseUnit.Convert(),
				ApplicationUnit = objOld.ApplicationUnit.Convert(),
			};
		}

		public static PurchaseAndApplicationAny Convert(this FMProXml.fmx201403.PurchaseAndApplicationAny objOld) {
			if (objOld == null) { return null; }
			// ConversionFactor is copied as is, and no unit scaling is applied to it here.
			return new PurchaseAndApplicationAny() {
				PurchaseUnit = objOld.PurchaseUnit.Convert(),
				ApplicationUnit = objOld.ApplicationUnit.Convert(),
				ConversionFactor = objOld.ConversionFactor,
			};
		}

	}

}
