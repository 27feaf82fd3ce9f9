/*
 * Carries display and report settings over from the 201502 schema to 201503. Convert is a flat
 * copy: the unit settings and the operation status go through their own Convert extensions, and
 * the two report logos go through Images.Convert. The two sale label lists are copied into new
 * arrays. All Show flags, precisions, descriptions, reminders and the footer are copied unchanged.
 */
using System;
using System.Linq;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{
    /// <summary>
    /// Holds the single conversion, which is reached with extension-method syntax on an old
    /// Preferences value, for example old.Convert().
    /// </summary>
    public static class PreferencesExtensions
    {
        public static Preferences Convert(this fmx201502.Preferences objOld)
        {
            // Null preferences give null, and no defaults are filled in.
            if (objOld == null) return null;
            // SaleDeductions and SaleRebates become new string arrays, empty when the source list
            // is null. Because ToArray always allocates a new array, later edits to these arrays
            // do not change the old object's collections. The field assignments here do not depend
            // on each other, so their order has no effect.
            return new Preferences
            {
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
                ShowCanadaGAP = objOld.ShowCanadaGAP,
                IsOrganic = objOld.IsOrganic,
                ReportLogoLeft = Images.Convert(objOld.ReportLogoLeft),
                ReportLogoRight = Images.Convert(objOld.ReportLogoRight),
                ReportFooter = objOld.ReportFooter,
                ShowDateOnReports = objOld.ShowDateOnReports,
                SaleDeductions = ((objOld.SaleDeductions)?.EmptyIfNull() ?? Enumerable.Empty<string>()).ToArray(),
                SaleRebates = ((objOld.SaleRebates)?.EmptyIfNull() ?? Enumerable.Empty<string>()).ToArray(),
            };
        }
    }
}
