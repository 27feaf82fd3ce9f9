/*
 * Builds an fmx201502 object graph from an fmx201501 one, copying or converting each member field
 * by field into newly created objects. Every method is an extension overload named Convert, and
 * the compiler picks the overload from the static type of the receiver, so a nested .Convert()
 * call on a member or collection element walks down the graph one level at a time. Each method
 * here returns null for a null input, and none of them keeps state between calls. For
 * abstract-looking bases (ownership, purchase-and-application) a dispatcher tests the runtime type
 * and hands off to the matching subtype builder.
 */
namespace FMProXml.fmx201502
{
    using System;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Groups the base-type dispatcher for ownership with one builder per ownership subtype.
    /// </summary>
    public static class OwnershipTypeExtensions
    {
        /// <summary>
        /// Chooses a subtype builder by runtime type, with the first matching is-test winning, then
        /// copies the base member. Example: an OwnershipCropShared with SupplierShare 40 fails the
        /// first three tests, reaches the last branch, becomes a new OwnershipCropShared with
        /// SupplierShare 40, and then gets the old Supplier.
        /// </summary>
        public static OwnershipType Convert(this FMProXml.fmx201501.OwnershipType objOld)
        {
            if (objOld == null) return null;

            OwnershipType objNew;
            if (objOld is FMProXml.fmx201501.OwnershipCustom)
            {
                objNew = ((FMProXml.fmx201501.OwnershipCustom)objOld).Convert();
            }
            else if (objOld is FMProXml.fmx201501.OwnershipLeased)
            {
                objNew = ((FMProXml.fmx201501.OwnershipLeased)objOld).Convert();
            }
            else if (objOld is FMProXml.fmx201501.OwnershipRented)
            {
                objNew = ((FMProXml.fmx201501.OwnershipRented)objOld).Convert();
            }
            else
            {
                // Whatever passes none of the three tests lands here and is treated as
                // OwnershipCropShared; a direct cast raises InvalidCastException for an object of
                // any other type instead of yielding null.
                objNew = ((FMProXml.fmx201501.OwnershipCropShared)objOld).Convert();
            }

            // None of the subtype builders set Supplier, so it is copied here after dispatch.
            // objNew cannot be null at this point because every subtype builder returns null only
            // for null input, which the guard above has already ruled out.
            objNew.Supplier = objOld.Supplier;

            return objNew;
        }

        /// <summary>
        /// Creates an empty object; calling this overload directly on an OwnershipCustom instead of
        /// going through the base dispatcher yields a result with no Supplier.
        /// </summary>
        public static OwnershipCustom Convert(this FMProXml.fmx201501.OwnershipCustom objOld)
        {
            if (objOld == null) return null;

            return new OwnershipCustom
            {
            };
        }
        /// <summary>
        /// Like the custom case, this builds an empty object, and Supplier is filled in only by the
        /// base dispatcher.
        /// </summary>
        public static OwnershipLeased Convert(this FMProXml.fmx201501.OwnershipLeased objOld)
        {
            if (objOld == null) return null;

            return new OwnershipLeased
            {
            };
        }
        /// <summary>
        /// Empty object as well; it carries nothing of its own, so Supplier again depends on the
        /// base dispatcher.
        /// </summary>
        public static OwnershipRented Convert(this FMProXml.fmx201501.OwnershipRented objOld)
        {
            if (objOld == null) return null;

            return new OwnershipRented
            {
            };
        }
        /// <summary>
        /// SupplierShare is the only subtype-specific member copied, and it is copied unchanged.
        /// </summary>
        public static OwnershipCropShared Convert(this FMProXml.fmx201501.OwnershipCropShared objOld)
        {
            if (objOld == null) return null;

            return new OwnershipCropShared
            {
                SupplierShare = objOld.SupplierShare
            };
        }
    }

    public static class PerYearSetupExtensions
    {
        /// <summary>
        /// Each of the eleven per-crop-year collections goes through EmptyIfNull, is converted
        /// element by element with the overload matching its element type, and is materialised by
        /// ToArray, so the new object holds its own arrays instead of sharing the old collections.
        /// </summary>
        public static PerYearSetup Convert(this FMProXml.fmx201501.PerYearSetup objOld)
        {
            if (objOld == null) return null;

            return new PerYearSetup
            {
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
                OtherInputsAndCropYear = objOld.OtherInputsAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }
    }

    public static class PestExtensions
    {
        /// <summary>
        /// Type is assigned without a Convert call, unlike Pesticide.Type below, so this member
        /// moves across as the same value.
        /// </summary>
        public static Pest Convert(this FMProXml.fmx201501.Pest objOld)
        {
            if (objOld == null) return null;

            return new Pest
            {
                RowID = objOld.RowID,
                PestNameKey = objOld.PestNameKey,
                Type = objOld.Type,

                Notes = objOld.Notes
            };
        }
    }

    public static class PestControlExtensions
    {
        /// <summary>
        /// Top of a three-level chain, PestControl to PestControlPesticide to PestControlPest; each
        /// level converts its child array with the overload below it. The two unit members pass
        /// through their own Convert, and every other member is copied as is.
        /// </summary>
        public static PestControl Convert(this FMProXml.fmx201501.PestControl objOld)
        {
            if (objOld == null) return null;

            return new PestControl
            {
                Carrier = objOld.Carrier,
                WaterVolume = objOld.WaterVolume,
                WaterVolumeUnit = objOld.WaterVolumeUnit.Convert(),
                NozzlePressure = objOld.NozzlePressure,
                NozzlePressureUnit = objOld.NozzlePressureUnit.Convert(),
                NozzleType = objOld.NozzleType,
                ApplicationMethod = objOld.ApplicationMethod,
                LabelInstructionsFollowed = objOld.LabelInstructionsFollowed,

                Notes = objOld.Notes,

                Pesticides = objOld.Pesticides.EmptyIfNull().Select((x) => x.Convert()).ToArray(),
            };
        }
        /// <summary>
        /// A null entry in the old Pests array becomes a null entry in the new one, because an
        /// extension method can be invoked on a null receiver and the overload below returns null
        /// for it.
        /// </summary>
        public static PestControlPesticide Convert(this FMProXml.fmx201501.PestControlPesticide objOld)
        {
            if (objOld == null) return null;

            return new PestControlPesticide
            {
                PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                LotNumber = objOld.LotNumber,

                Pests = objOld.Pests.EmptyIfNull().Select((x) => x.Convert()).ToArray()
            };
        }
        /// <summary>
        /// Leaf of the pest-control chain: three plain copies with no further conversion.
        /// </summary>
        public static PestControlPest Convert(this FMProXml.fmx201501.PestControlPest objOld)
        {
            if (objOld == null) return null;

            return new PestControlPest
            {
                PestNameRef = objOld.PestNameRef,
                Severity = objOld.Severity,
                GrowthStage = objOld.GrowthStage
            };
        }
    }

    public static class PesticideExtensions
    {
        /// <summary>
        /// Type and the three unit members are converted, and the remaining values are copied. The
        /// insert value and its insertSpecified flag are copied as a pair, so whether the value
        /// counts as set carries over unchanged.
        /// </summary>
        public static Pesticide Convert(this FMProXml.fmx201501.Pesticide objOld)
        {
            if (objOld == null) return null;

            return new Pesticide
            {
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
                insertSpecified = objOld.insertSpecified
            };
        }
        /// <summary>
        /// PesticideNameRef is copied as a reference value and is not looked up. Item goes through
        /// whichever Convert overload matches its declared type.
        /// </summary>
        public static PesticideAndCropYear Convert(this FMProXml.fmx201501.PesticideAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new PesticideAndCropYear
            {
                PesticideNameRef = objOld.PesticideNameRef,
                UnitCost = objOld.UnitCost,
                Item = objOld.Item.Convert()
            };
        }
    }

    public static class PreferencesExtensions
    {
        /// <summary>
        /// Mostly a one-to-one copy of display, precision and reminder settings; only the unit and
        /// status members pass through Convert, and the two logos go through a static
        /// Images.Convert call instead of an extension.
        /// </summary>
        public static Preferences Convert(this FMProXml.fmx201501.Preferences objOld)
        {
            if (objOld == null) return null;

            // ShowCanadaGAP is set to true for every converted object rather than taken from the
            // old one. SaleDeductions and SaleRebates are copied into new arrays, but their
            // elements are not converted.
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
                ShowCanadaGAP = true,
                IsOrganic = objOld.IsOrganic,
                ReportLogoLeft = Images.Convert(objOld.ReportLogoLeft),
                ReportLogoRight = Images.Convert(objOld.ReportLogoRight),
                ReportFooter = objOld.ReportFooter,
                ShowDateOnReports = objOld.ShowDateOnReports,
                SaleDeductions = objOld.SaleDeductions.EmptyIfNull().ToArray(),
                SaleRebates = objOld.SaleRebates.EmptyIfNull().ToArray()
            };
        }
    }

    public static class PurchaseAndApplicationExtensions
    {
        /// <summary>
        /// Follows the same dispatch pattern as ownership, but no base member is copied afterwards,
        /// so the result is exactly what the chosen subtype builder returns. Example: a
        /// PurchaseAndApplicationWeight fails the first test, matches the second, and comes back
        /// with both of its units converted.
        /// </summary>
        public static PurchaseAndApplicationType Convert(this FMProXml.fmx201501.PurchaseAndApplicationType objOld)
        {
            if (objOld == null) return null;

            PurchaseAndApplicationType objNew;
            if (objOld is FMProXml.fmx201501.PurchaseAndApplicationUnit)
            {
                objNew = ((FMProXml.fmx201501.PurchaseAndApplicationUnit)objOld).Convert();
            }
            else if (objOld is FMProXml.fmx201501.PurchaseAndApplicationWeight)
            {
                objNew = ((FMProXml.fmx201501.PurchaseAndApplicationWeight)objOld).Convert();
            }
            else if (objOld is FMProXml.fmx201501.PurchaseAndApplicationVolume)
            {
                objNew = ((FMProXml.fmx201501.PurchaseAndApplicationVolume)objOld).Convert();
            }
            else
            {
                // Any object that is none of the first three types is treated as
                // PurchaseAndApplicationAny; the direct cast raises InvalidCastException if the
                // object is of some other type.
                objNew = ((FMProXml.fmx201501.PurchaseAndApplicationAny)objOld).Convert();
            }

            return objNew;
        }
        /// <summary>
        /// The unit variant holds a single unit, which is converted on its own.
        /// </summary>
        public static PurchaseAndApplicationUnit Convert(this FMProXml.fmx201501.PurchaseAndApplicationUnit objOld)
        {
            if (objOld == null) return null;

            return new PurchaseAndApplicationUnit
            {
                Unit = objOld.Unit.Convert()
            };
        }
        /// <summary>
        /// Weight and volume have the same shape: the purchase unit and the application unit are
        /// each converted separately.
        /// </summary>
        public static PurchaseAndApplicationWeight Convert(this FMProXml.fmx201501.PurchaseAndApplicationWeight objOld)
        {
            if (objOld == null) return null;

            return new PurchaseAndApplicationWeight
            {
                PurchaseUnit = objOld.PurchaseUnit.Convert(),
                ApplicationUnit = objOld.ApplicationUnit.Convert()
            };
        }
        /// <summary>
        /// Same two-unit shape as the weight variant; the two units are converted independently of
        /// each other.
        /// </summary>
        public static PurchaseAndApplicationVolume Convert(this FMProXml.fmx201501.PurchaseAndApplicationVolume objOld)
        {
            if (objOld == null) return null;

            return new PurchaseAndApplicationVolume
            {
                PurchaseUnit = objOld.PurchaseUnit.Convert(),
                ApplicationUnit = objOld.ApplicationUnit.Convert()
            };
        }
        /// <summary>
        /// Only this variant carries ConversionFactor, which is copied unchanged and is not
        /// recomputed from the two units.
        /// </summary>
        public static PurchaseAndApplicationAny Convert(this FMProXml.fmx201501.PurchaseAndApplicationAny objOld)
        {
            if (objOld == null) return null;

            return new PurchaseAndApplicationAny
            {
                PurchaseUnit = objOld.PurchaseUnit.Convert(),
                ApplicationUnit = objOld.ApplicationUnit.Convert(),
                ConversionFactor = objOld.ConversionFactor
            };
        }
    }

    public static class SaleExtensions
    {
        /// <summary>
        /// Item and AmountUnit are converted, and Lots and Storage are converted per element.
        /// DeductionAmount and RebateAmount are copied into new arrays with their elements left as
        /// they are. Both the insert and the update value/flag pairs move across together.
        /// </summary>
        public static Sale Convert(this FMProXml.fmx201501.Sale objOld)
        {
            if (objOld == null) return null;

            return new Sale
            {
                RowID = objOld.RowID,
                DateCreated = objOld.DateCreated,
                Item = objOld.Item.Convert(),
                Grade = objOld.Grade,
                MoisturePercent = objOld.MoisturePercent,
                ProteinPercent = objOld.ProteinPercent,
                Document = objOld.Document,
                SpecificGravity = objOld.SpecificGravity,
                AmountUnit = objOld.AmountUnit.Convert(),
                GrossAmount = objOld.GrossAmount,
                ShrinkageAmount = objOld.ShrinkageAmount,
                DockageAmount = objOld.DockageAmount,
                OtherReductionsAmount = objOld.OtherReductionsAmount,
                InitialPrice = objOld.InitialPrice,
                AdjustmentPrice = objOld.AdjustmentPrice,
                DeductionAmount = objOld.DeductionAmount.EmptyIfNull().ToArray(),
                RebateAmount = objOld.RebateAmount.EmptyIfNull().ToArray(),
                Lots = objOld.Lots.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                Storage = objOld.Storage.EmptyIfNull().Select((x) => x.Convert()).ToArray(),
                Supplier = objOld.Supplier,
                Notes = objOld.Notes,

                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,

                update = objOld.update,
                updateSpecified = objOld.updateSpecified
            };
        }
        /// <summary>
        /// StorageAndCropYearNameRef is copied as a plain reference value, with no check that a
        /// matching storage entry exists in the new graph.
        /// </summary>
        public static SaleStorage Convert(this FMProXml.fmx201501.SaleStorage objOld)
        {
            if (objOld == null) return null;

            return new SaleStorage
            {
                StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                Amount = objOld.Amount,
                Notes = objOld.Notes
            };
        }
    }

    public static class SeedExtensions
    {
        /// <summary>
        /// Only the insert pair is copied here; unlike Sale, Seed has no update pair.
        /// </summary>
        public static Seed Convert(this FMProXml.fmx201501.Seed objOld)
        {
            if (objOld == null) return null;

            return new Seed
            {
                RowID = objOld.RowID,
                Item = objOld.Item.Convert(),
                Notes = objOld.Notes,

                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
            };
        }
        /// <summary>
        /// Item and Item1 are separate members, and each is converted by the overload that matches
        /// its own declared type.
        /// </summary>
        public static SeedAndCropYear Convert(this FMProXml.fmx201501.SeedAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new SeedAndCropYear
            {
                Item = objOld.Item.Convert(),
                Germination = objOld.Germination,
                UnitCost = objOld.UnitCost,
                Item1 = objOld.Item1.Convert()
            };
        }
        /// <summary>
        /// Plain copy of name and variety with no conversion.
        /// </summary>
        public static SeedNameAndVariety Convert(this FMProXml.fmx201501.SeedNameAndVariety objOld)
        {
            if (objOld == null) return null;

            return new SeedNameAndVariety
            {
                name = objOld.name,
                variety = objOld.variety
            };
        }
    }

    public static class SeedingExtensions
    {
        /// <summary>
        /// Starts two child chains: Seeds to SeedTreatments, and PlantDensity to its Samples.
        /// PlantDensity is a single object rather than a collection, so a null density stays null.
        /// </summary>
        public static Seeding Convert(this FMProXml.fmx201501.Seeding objOld)
        {
            if (objOld == null) return null;

            return new Seeding
            {
                SeedBed = objOld.SeedBed,
                SeedDepth = objOld.SeedDepth,
                SeedDepthUnit = objOld.SeedDepthUnit.Convert(),
                SeedSpacing = objOld.SeedSpacing,
                SeedSpacingUnit = objOld.SeedSpacingUnit.Convert(),
                TransplantedFromRef = objOld.TransplantedFromRef,
                Notes = objOld.Notes,
                Seeds = objOld.Seeds.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                PlantDensity = objOld.PlantDensity.Convert()
            };
        }
        /// <summary>
        /// Item and AmountUnit are converted. SeedTreatments is converted element by element into a
        /// new array with the overload below.
        /// </summary>
        public static SeedingSeed Convert(this FMProXml.fmx201501.SeedingSeed objOld)
        {
            if (objOld == null) return null;
            
            return new SeedingSeed
            {
                Item = objOld.Item.Convert(),
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                CertificationNumber = objOld.CertificationNumber,
                LotNumber = objOld.LotNumber,
                SeedTreatments = objOld.SeedTreatments.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }
        /// <summary>
        /// The treatment-amount unit and the treated-amount unit are converted independently. The
        /// pesticide reference is copied as is, without being resolved.
        /// </summary>
        public static SeedTreatment Convert(this FMProXml.fmx201501.SeedTreatment objOld)
        {
            if (objOld == null) return null;

            return new SeedTreatment
            {
                PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef,
                TreatmentAmount = objOld.TreatmentAmount,
                TreatmentAmountUnit = objOld.TreatmentAmountUnit.Convert(),
                TreatedAmountUnit = objOld.TreatedAmountUnit.Convert(),
                LabelInstructionsFollowed = objOld.LabelInstructionsFollowed
            };
        }
        /// <summary>
        /// SampleLenth and SampleLenthUnit keep the same spelling on both sides. Samples is
        /// converted element by element into a new array.
        /// </summary>
        public static PlantDensity Convert(this FMProXml.fmx201501.PlantDensity objOld)
        {
            if (objOld == null) return null;

            return new PlantDensity
            {
                SampleLenth = objOld.SampleLenth,
                SampleLenthUnit = objOld.SampleLenthUnit.Convert(),
                Samples = objOld.Samples.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }
        /// <summary>
        /// Each of the ten sample slots is copied to the slot with the same number, for example
        /// Sample3 to Sample3. No totals or averages are computed here.
        /// </summary>
        public static PlantDensitySample Convert(this FMProXml.fmx201501.PlantDensitySample objOld)
        {
            if (objOld == null) return null;

            return new PlantDensitySample
            {
                DateSampled = objOld.DateSampled,
                Sample1 = objOld.Sample1,
                Sample2 = objOld.Sample2,
                Sample3 = objOld.Sample3,
                Sample4 = objOld.Sample4,
                Sample5 = objOld.Sample5,
                Sample6 = objOld.Sample6,
                Sample7 = objOld.Sample7,
                Sample8 = objOld.Sample8,
                Sample9 = objOld.Sample9,
                Sample10 = objOld.Sample10
            };
        }
    }
}
