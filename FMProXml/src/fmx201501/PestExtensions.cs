/*
 * Copies a pest definition field for field from fmx201403 to fmx201501, with no conversion, and a
 * null pest yields null.
 */
using System;

using FMProXml.fmx201501;
using FMProXml.fmx201403;

namespace FMProXml.fmx201501 {
	public static class PestExtensions {

		public static Pest Convert(this FMProXml.fmx201403.Pest objOld) {
			if (objOld == null) { return null; }
			return new Pest() {
				RowID = objOld.RowID,
				PestNameKey = objOld.PestNameKey,
				Type = objOld.Type,
				Notes = objOld.Notes,
			};
		}

	}

}
