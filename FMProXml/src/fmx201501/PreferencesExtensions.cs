/*
 * Converts an old-schema Preferences object into a new-schema Preferences by building a fresh
 * instance in one object initializer. Values that differ between the schemas go through their own
 * conversion calls, and everything else is assigned directly. Nothing is written back to the old
 * object.
 */
using System;
using System.Linq;

using FMProXml.fmx201501;
using FMProXml.fmx201403;

namespace FMProXml.fmx201501 {
	/// <summary>
	/// Convert is an extension method, so callers write objOld.Convert(), the same form used on the
	/// nested unit and status members below.
	/// </summary>
	public static class PreferencesExtensions {

		/// <summary>
		/// The unit, status and logo fields are converted, and the flags and precisions are copied
		/// unchanged. SaleDeductions and SaleRebates are copied into new arrays without converting
		/// each element, so their element type must be the same in both schemas. A missing list
		/// becomes an empty array.
		/// </summary>
		public static Preferences Convert(this FMProXml.fmx201403.Preferences objOld) {
			// A null input gives a null result rather than a default Preferences, so callers must
			// expect a missing preferences section to stay missing.
			if (objOld == null) { return null; }
			// Each assignment reads only from objOld, so the order of the members has no effect.
			// ToArray gives the new object its own arrays, so adding or removing entries later
			// does not change objOld's lists. The two report logos go through the static
			// Images.Convert call instead of the extension form.
			return new Preferences() {
				LandAreaUnit = objOld.LandAreaUnit.Convert(),
				NutrientUnit1 = objOld.NutrientUnit1.Convert(),
				NutrientUnit2 = objOld.NutrientUnit2.Convert(),
				OperationStatus = objOld.OperationStatus.Convert(),
				Level1LandDescription = objOld.Level1LandDescription,
				Level2LandDescription = objOld.Level2LandDescription,
				ShowTimeWithDates = objOld.ShowTimeWithDates,
				ShowLevel1Land = objOld.ShowLevel1Land,
				ShowImages = objOld.ShowImages,
				AreaReportPrecision = objOld.AreaReportPrecision,
				CurrencyReportPrecision = objOld.CurrencyReportPrecision,
				InputReportPrecision = objOld.InputReportPrecision,
				InventoryReportPrecision = objOld.InventoryReportPrecision,
				EnableMixedStorage = objOld.EnableMixedStorage,
				StorageEmptyTolerance = objOld.StorageEmptyTolerance,
				EquipmentCleaningReminder = objOld.EquipmentCleaningReminder,
				StorageCleaningReminder = objOld.StorageCleaningReminder,
				InventoryUnit = objOld.InventoryUnit.Convert(),
				ShowEquipment = objOld.ShowEquipment,
				ShowLabour = objOld.ShowLabour,
				ShowOtherIncomeExpenses = objOld.ShowOtherIncomeExpenses,
				ShowObservations = objOld.ShowObservations,
				ShowEnvironment = objOld.ShowEnvironment,
				ShowStorage = objOld.ShowStorage,
				ShowFileLinksTab = objOld.ShowFileLinksTab,
				ShowPlantingOperations = objOld.ShowPlantingOperations,
				ShowFertilizingOperations = objOld.ShowFertilizingOperations,
				ShowManureSpreadingOperations = objOld.ShowManureSpreadingOperations,
				ShowPestControllingOperations = objOld.ShowPestControllingOperations,
				ShowIrrigatingOperations = objOld.ShowIrrigatingOperations,
				ShowTillingOperations = objOld.ShowTillingOperations,
				ShowOtherOperations = objOld.ShowOtherOperations,
				ShowLotNumbers = objOld.ShowLotNumbers,
				ShowEnvironmentalFarmPlan = objOld.ShowEnvironmentalFarmPlan,
				IsOrganic = objOld.IsOrganic,
				ReportLogoLeft = Images.Convert(objOld.ReportLogoLeft),
				ReportLogoRight = Images.Convert(objOld.ReportLogoRight),
				ReportFooter = objOld.ReportFooter,
				ShowDateOnReports = objOld.ShowDateOnReports,
				SaleDeductions = objOld.SaleDeductions.EmptyIfNull().ToArray(),
				SaleRebates = objOld.SaleRebates.EmptyIfNull().ToArray(),
			};
		}

	}

}
