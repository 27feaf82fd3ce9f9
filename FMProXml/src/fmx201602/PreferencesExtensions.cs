/*
 * Converts the old preferences object into the new one in a single initializer. The land area
 * unit, both nutrient units, operation status and inventory unit go through their own Convert
 * overloads, and the two report logos go through the static Images.Convert. The sale deduction and
 * rebate lists are copied into new arrays without converting their elements, and every other
 * setting is copied unchanged. A null preferences object yields null.
 */
using FMProXml.fmx201601;
using FMProXml.fmx201602;
using System;
using System.Linq;
using System.Text;
using Old = FMProXml.fmx201601;
using New = FMProXml.fmx201602;

namespace FMProXml.fmx201602
{
    public static class PreferencesExtensions
    {
        public static New.Preferences Convert(this Old.Preferences objOld)
        {
            if (objOld == null) return null;

            return new New.Preferences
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
        SaleDeductions = objOld.SaleDeductions.EmptyIfNull().ToArray(),
        SaleRebates = objOld.SaleRebates.EmptyIfNull().ToArray(),
            };
        }
    }
}
