/*
 * Copies an fmx201402 Preferences object into a new fmx201403 one field by field. Unit and status
 * values, report logos and the inventory unit go through their own converters, and the free-text
 * fields are then trimmed. Display flags, report precisions and storage settings pass across
 * unchanged. The sale deduction and rebate lists are made into arrays during conversion, and Trim
 * relies on that.
 */
using System.Linq;
using System.Text;
using System.Xml.Serialization;
namespace FMProXml.fmx201403
{
    public static class PreferencesExtensions
    {
        public static Preferences Convert(this fmx201402.Preferences objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new Preferences();
            // Both nutrient units and the land area unit go through their own Convert; the
            // inventory unit uses ConvertToInventoryUnit instead.
            objNew.LandAreaUnit = objOld.LandAreaUnit.Convert();
            objNew.NutrientUnit1 = objOld.NutrientUnit1.Convert();
            objNew.NutrientUnit2 = objOld.NutrientUnit2.Convert();
            objNew.OperationStatus = objOld.OperationStatus.Convert();
            objNew.Level1LandDescription = objOld.Level1LandDescription;
            objNew.Level2LandDescription = objOld.Level2LandDescription;
            objNew.ShowTimeWithDates = objOld.ShowTimeWithDates;
            objNew.ShowLevel1Land = objOld.ShowLevel1Land;
            objNew.ShowImages = objOld.ShowImages;
            objNew.AreaReportPrecision = objOld.AreaReportPrecision;
            objNew.CurrencyReportPrecision = objOld.CurrencyReportPrecision;
            objNew.InputReportPrecision = objOld.InputReportPrecision;
            objNew.InventoryReportPrecision = objOld.InventoryReportPrecision;
            objNew.EnableMixedStorage = objOld.EnableMixedStorage;
            objNew.StorageEmptyTolerance = objOld.StorageEmptyTolerance;
            objNew.EquipmentCleaningReminder = objOld.EquipmentCleaningReminder;
            objNew.StorageCleaningReminder = objOld.StorageCleaningReminder;
            objNew.InventoryUnit = objOld.InventoryUnit.ConvertToInventoryUnit();
            objNew.ShowEquipment = objOld.ShowEquipment;
            objNew.ShowLabour = objOld.ShowLabour;
            objNew.ShowOtherIncomeExpenses = objOld.ShowOtherIncomeExpenses;
            objNew.ShowObservations = objOld.ShowObservations;
            objNew.ShowEnvironment = objOld.ShowEnvironment;
            objNew.ShowStorage = objOld.ShowStorage;
            objNew.ShowFileLinksTab = objOld.ShowFileLinksTab;
            objNew.ShowPlantingOperations = objOld.ShowPlantingOperations;
            objNew.ShowFertilizingOperations = objOld.ShowFertilizingOperations;
            objNew.ShowManureSpreadingOperations = objOld.ShowManureSpreadingOperations;
            objNew.ShowPestControllingOperations = objOld.ShowPestControllingOperations;
            objNew.ShowIrrigatingOperations = objOld.ShowIrrigatingOperations;
            objNew.ShowTillingOperations = objOld.ShowTillingOperations;
            objNew.ShowOtherOperations = objOld.ShowOtherOperations;
            objNew.ShowLotNumbers = objOld.ShowLotNumbers;
            objNew.ShowEnvironmentalFarmPlan = objOld.ShowEnvironmentalFarmPlan;
            objNew.IsOrganic = objOld.IsOrganic;
            // Logos are converted by the static Images.Convert rather than by an extension call.
            objNew.ReportLogoLeft = Images.Convert(objOld.ReportLogoLeft);
            objNew.ReportLogoRight = Images.Convert(objOld.ReportLogoRight);
            objNew.ReportFooter = objOld.ReportFooter;
            objNew.ShowDateOnReports = objOld.ShowDateOnReports;
            // ToArray never returns null, so after these lines both lists are non-null arrays,
            // possibly empty. Trim below calls Select on them without a null check.
            objNew.SaleDeductions = objOld.SaleDeductions.EmptyIfNull().ToArray();
            objNew.SaleRebates = objOld.SaleRebates.EmptyIfNull().ToArray();

            objNew.Trim();
            return objNew;
        }

        /// <summary>
        /// Trims the three text fields in place and replaces SaleDeductions and SaleRebates with
        /// new arrays of trimmed strings, because strings cannot be edited in place. A null obj is
        /// ignored.
        /// </summary>
        public static void Trim(this fmx201403.Preferences obj)
        {
            if (obj == null) { return; }
            obj.Level1LandDescription = obj.Level1LandDescription.TrimString();
            obj.Level2LandDescription = obj.Level2LandDescription.TrimString();
            obj.ReportFooter = obj.ReportFooter.TrimString();
            obj.SaleDeductions = obj.SaleDeductions.Select(x => x.TrimString()).ToArray();
            obj.SaleRebates = obj.SaleRebates.Select(x => x.TrimString()).ToArray();
        }
    }
}
