/*
 * Converts objects of the fmx201602 model into the matching fmx201701 types, with one static
 * extension class per area: per-year setup, pests, pest control, pesticides, preferences, purchase
 * and application units, sales, sample units, seeds and seeding. Every Convert method returns null
 * for a null argument. Otherwise it builds a new target object, copies scalar fields unchanged and
 * calls Convert on nested values, so a whole object graph is rebuilt by recursion through these
 * overloads and others in the namespace. Collections pass through EmptyIfNull, then Select and
 * ToArray, which keeps element order and yields a new array. No state is shared, so converters can
 * be called in any order.
 */
namespace FMProXml.fmx201701 {
    using System.Linq;

    /// <summary>
    /// Root of the per-year conversion: each of its lists is converted element by element by the
    /// Convert overload for that element type.
    /// </summary>
    public static class PerYearSetupExtensions {
        /// <summary>
        /// All eleven arrays are projected the same way. An old setup holding three crop entries
        /// yields a new CropsAndCropYear array of three converted entries in the same order.
        /// </summary>
        public static PerYearSetup Convert(this FMProXml.fmx201602.PerYearSetup objOld) {
            if (objOld == null) {
                return null;
            }

            return new PerYearSetup {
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

    /// <summary>
    /// Pest needs no nested conversion: all four fields, Type included, are assigned directly with
    /// no Convert call.
    /// </summary>
    public static class PestExtensions {
        /// <summary>
        /// Returns null for null input; otherwise it copies RowID, the name key, Type and Notes
        /// field for field.
        /// </summary>
        public static Pest Convert(this FMProXml.fmx201602.Pest objOld) {
            if (objOld == null) {
                return null;
            }

            return new Pest {
                RowID = objOld.RowID,
                PestNameKey = objOld.PestNameKey,
                Type = objOld.Type,
                Notes = objOld.Notes
            };
        }
    }

    /// <summary>
    /// Converts the three-level pest control tree: PestControl holds pesticides, and each pesticide
    /// holds the pests it targets.
    /// </summary>
    public static class PestControlExtensions {
        /// <summary>
        /// Only the two unit fields and the Pesticides array go through Convert. WaterVolume and
        /// NozzlePressure are copied as plain numbers next to their converted units, so no value is
        /// rescaled.
        /// </summary>
        public static PestControl Convert(this FMProXml.fmx201602.PestControl objOld) {
            if (objOld == null) {
                return null;
            }

            return new PestControl {
                Carrier = objOld.Carrier,
                WaterVolume = objOld.WaterVolume,
                WaterVolumeUnit = objOld.WaterVolumeUnit.Convert(),
                NozzlePressure = objOld.NozzlePressure,
                NozzlePressureUnit = objOld.NozzlePressureUnit.Convert(),
                NozzleType = objOld.NozzleType,
                ApplicationMethod = objOld.ApplicationMethod,
                LabelInstructionsFollowed = objOld.LabelInstructionsFollowed,
                Notes = objOld.Notes,
                Pesticides = objOld.Pesticides.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        /// <summary>
        /// Called from the Pesticides projection above for each element. It converts AmountUnit and
        /// then projects the nested Pests array through the PestControlPest overload below.
        /// </summary>
        public static PestControlPesticide Convert(this FMProXml.fmx201602.PestControlPesticide objOld) {
            if (objOld == null) {
                return null;
            }

            return new PestControlPesticide {
                PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                LotNumber = objOld.LotNumber,
                Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        /// <summary>
        /// Leaf of the pest control tree: the pest name reference, severity and growth stage are
        /// copied unchanged.
        /// </summary>
        public static PestControlPest Convert(this FMProXml.fmx201602.PestControlPest objOld) {
            if (objOld == null) {
                return null;
            }

            return new PestControlPest {
                PestNameRef = objOld.PestNameRef,
                Severity = objOld.Severity,
                GrowthStage = objOld.GrowthStage
            };
        }
    }

    /// <summary>
    /// Converts pesticide definitions and their per-crop-year entries.
    /// </summary>
    public static class PesticideExtensions {
        /// <summary>
        /// Type and both interval units go through Convert, while interval lengths and the default
        /// rate are copied as numbers. Item is typed object, so it is routed through the private
        /// helper below instead of an extension call. The insert flag and its insertSpecified
        /// companion are copied together. The four ActiveIngredient fields are always set to
        /// string.Empty and read nothing from the source.
        /// </summary>
        public static Pesticide Convert(this FMProXml.fmx201602.Pesticide objOld) {
            if (objOld == null) {
                return null;
            }

            return new Pesticide {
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
                Item = ConvertDefaultApplicationRateAreaUnit(objOld.Item),
                Notes = objOld.Notes,
                GISColour = objOld.GISColour,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                ActiveIngredient1 = string.Empty,
                ActiveIngredient2 = string.Empty,
                ActiveIngredient3 = string.Empty,
                ActiveIngredient4 = string.Empty
            };
        }

        /// <summary>
        /// Resolves the object-typed rate unit by its runtime type. AnyArea is tested first, then
        /// AnyWeightVolumeOtherOrArea, and the value is cast before Convert so the typed overload
        /// is chosen. For example, an AnyArea value returns its converted AnyArea. Any other
        /// runtime type, such as a string, falls through to null, so that unit is dropped from the
        /// new Pesticide.
        /// </summary>
        private static object ConvertDefaultApplicationRateAreaUnit(object objOld) {
            if (objOld == null) {
                return null;
            }

            if (objOld is FMProXml.fmx201602.AnyArea) {
                return ((FMProXml.fmx201602.AnyArea)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201602.AnyWeightVolumeOtherOrArea) {
                return ((FMProXml.fmx201602.AnyWeightVolumeOtherOrArea)objOld).Convert();
            }

            return null;
        }

        /// <summary>
        /// Copies the pesticide name reference and unit cost. Its Item is converted through
        /// whatever Convert overload matches that property's static type.
        /// </summary>
        public static PesticideAndCropYear Convert(this FMProXml.fmx201602.PesticideAndCropYear objOld) {
            if (objOld == null) {
                return null;
            }

            return new PesticideAndCropYear {
                PesticideNameRef = objOld.PesticideNameRef,
                UnitCost = objOld.UnitCost,
                Item = objOld.Item.Convert()
            };
        }
    }

    /// <summary>
    /// Converts the user preference block, which is mostly flags and precision settings.
    /// </summary>
    public static class PreferencesExtensions {
        /// <summary>
        /// The unit fields and OperationStatus go through Convert, and the two report logos go
        /// through the static Images.Convert helper rather than an extension call. SaleDeductions
        /// and SaleRebates are copied into new arrays but their elements are not converted, so each
        /// entry is carried over as it stands.
        /// </summary>
        public static Preferences Convert(this FMProXml.fmx201602.Preferences objOld) {
            if (objOld == null) {
                return null;
            }

            return new Preferences {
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
                SaleRebates = objOld.SaleRebates.EmptyIfNull().ToArray()
            };
        }
    }

    /// <summary>
    /// Converts the purchase-and-application unit family: a base type and four subtypes.
    /// </summary>
    public static class PurchaseAndApplicationExtensions {
        /// <summary>
        /// Dispatches on runtime type in the order Unit, Weight, Volume. The cast in each branch
        /// makes the call bind to the subtype overload; without it, objOld.Convert() would bind
        /// back to this method and recurse. Any other object is cast to PurchaseAndApplicationAny,
        /// and a runtime type that is not one throws InvalidCastException. The returns compile only
        /// because each subtype result derives from PurchaseAndApplicationType.
        /// </summary>
        public static PurchaseAndApplicationType Convert(this FMProXml.fmx201602.PurchaseAndApplicationType objOld) {
            if (objOld == null) {
                return null;
            }
            if (objOld is FMProXml.fmx201602.PurchaseAndApplicationUnit) {
                return ((FMProXml.fmx201602.PurchaseAndApplicationUnit)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201602.PurchaseAndApplicationWeight) {
                return ((FMProXml.fmx201602.PurchaseAndApplicationWeight)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201602.PurchaseAndApplicationVolume) {
                return ((FMProXml.fmx201602.PurchaseAndApplicationVolume)objOld).Convert();
            }

            return ((FMProXml.fmx201602.PurchaseAndApplicationAny)objOld).Convert();
        }

        /// <summary>
        /// Single-unit case: the one Unit value is converted.
        /// </summary>
        public static PurchaseAndApplicationUnit Convert(this FMProXml.fmx201602.PurchaseAndApplicationUnit objOld) {
            if (objOld == null) {
                return null;
            }

            return new PurchaseAndApplicationUnit {
                Unit = objOld.Unit.Convert()
            };
        }

        /// <summary>
        /// The purchase unit and the application unit are converted separately, so each keeps its
        /// own value.
        /// </summary>
        public static PurchaseAndApplicationWeight Convert(this FMProXml.fmx201602.PurchaseAndApplicationWeight objOld) {
            if (objOld == null) {
                return null;
            }

            return new PurchaseAndApplicationWeight {
                PurchaseUnit = objOld.PurchaseUnit.Convert(),
                ApplicationUnit = objOld.ApplicationUnit.Convert()
            };
        }

        /// <summary>
        /// Same pattern as the weight case, applied to the volume unit types.
        /// </summary>
        public static PurchaseAndApplicationVolume Convert(this FMProXml.fmx201602.PurchaseAndApplicationVolume objOld) {
            if (objOld == null) {
                return null;
            }

            return new PurchaseAndApplicationVolume {
                PurchaseUnit = objOld.PurchaseUnit.Convert(),
                ApplicationUnit = objOld.ApplicationUnit.Convert()
            };
        }

        /// <summary>
        /// Both units are converted, while ConversionFactor is copied as a plain number without
        /// being recomputed against the new units.
        /// </summary>
        public static PurchaseAndApplicationAny Convert(this FMProXml.fmx201602.PurchaseAndApplicationAny objOld) {
            if (objOld == null) {
                return null;
            }

            return new PurchaseAndApplicationAny {
                PurchaseUnit = objOld.PurchaseUnit.Convert(),
                ApplicationUnit = objOld.ApplicationUnit.Convert(),
                ConversionFactor = objOld.ConversionFactor
            };
        }
    }

    /// <summary>
    /// Converts sales and the storage locations each sale draws from.
    /// </summary>
    public static class SaleExtensions {
        /// <summary>
        /// Item and AmountUnit go through Convert, and the gross, shrinkage, dockage and other
        /// reduction amounts are copied as plain values. DeductionAmount and RebateAmount become
        /// new arrays with unconverted elements, while Lots and Storage are converted element by
        /// element. Both the insert and the update flag pairs are carried over along with their
        /// Specified companions.
        /// </summary>
        public static Sale Convert(this FMProXml.fmx201602.Sale objOld) {
            if (objOld == null) {
                return null;
            }

            return new Sale {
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
                Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                Supplier = objOld.Supplier,
                Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified
            };
        }

        /// <summary>
        /// Each element of Sale.Storage comes through here: the storage reference, amount and notes
        /// are copied unchanged.
        /// </summary>
        public static SaleStorage Convert(this FMProXml.fmx201602.SaleStorage objOld) {
            if (objOld == null) {
                return null;
            }

            return new SaleStorage {
                StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                Amount = objOld.Amount,
                Notes = objOld.Notes
            };
        }
    }

    /// <summary>
    /// Converts the sample unit family: a base type with SampleUnit and SampleUnitOther subtypes.
    /// </summary>
    public static class SampleUnitExtensions {
        /// <summary>
        /// Same dispatch pattern as the purchase units. A SampleUnit is cast and converted, and any
        /// other object is cast to SampleUnitOther, which throws InvalidCastException if it is
        /// neither type. The cast is what selects the subtype overload instead of recursing into
        /// this method.
        /// </summary>
        public static SampleUnitBase Convert(this FMProXml.fmx201602.SampleUnitBase objOld) {
            if (objOld == null) {
                return null;
            }
            if (objOld is FMProXml.fmx201602.SampleUnit) {
                return ((FMProXml.fmx201602.SampleUnit)objOld).Convert();
            }
            return ((FMProXml.fmx201602.SampleUnitOther)objOld).Convert();
        }

        /// <summary>
        /// The two unit fields are converted independently through their own Convert overloads.
        /// </summary>
        public static SampleUnit Convert(this FMProXml.fmx201602.SampleUnit objOld) {
            if (objOld == null) {
                return null;
            }

            return new SampleUnit {
                SampleUnit1 = objOld.SampleUnit1.Convert(),
                SampleUnit2 = objOld.SampleUnit2.Convert()
            };
        }

        /// <summary>
        /// Wraps the single converted Unit in a new SampleUnitOther.
        /// </summary>
        public static SampleUnitOther Convert(this FMProXml.fmx201602.SampleUnitOther objOld) {
            if (objOld == null) {
                return null;
            }

            return new SampleUnitOther {
                Unit = objOld.Unit.Convert()
            };
        }
    }

    /// <summary>
    /// Converts seed definitions, their per-crop-year entries and the name-and-variety pair.
    /// </summary>
    public static class SeedExtensions {
        /// <summary>
        /// Item is converted, and RowID, Notes and the insert flag pair are copied unchanged.
        /// </summary>
        public static Seed Convert(this FMProXml.fmx201602.Seed objOld) {
            if (objOld == null) {
                return null;
            }

            return new Seed {
                RowID = objOld.RowID,
                Item = objOld.Item.Convert(),
                Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
            };
        }

        /// <summary>
        /// Item and Item1 are two separate fields, and each is converted through the overload for
        /// its own static type. Germination and UnitCost are copied unchanged.
        /// </summary>
        public static SeedAndCropYear Convert(this FMProXml.fmx201602.SeedAndCropYear objOld) {
            if (objOld == null) {
                return null;
            }

            return new SeedAndCropYear {
                Item = objOld.Item.Convert(),
                Germination = objOld.Germination,
                UnitCost = objOld.UnitCost,
                Item1 = objOld.Item1.Convert()
            };
        }

        /// <summary>
        /// The lowercase name and variety fields are copied as they stand.
        /// </summary>
        public static SeedNameAndVariety Convert(this FMProXml.fmx201602.SeedNameAndVariety objOld) {
            if (objOld == null) {
                return null;
            }

            return new SeedNameAndVariety {
                name = objOld.name,
                variety = objOld.variety
            };
        }
    }

    /// <summary>
    /// Converts a seeding operation and its nested parts: seeds with their treatments, and plant
    /// density with its samples.
    /// </summary>
    public static class SeedingExtensions {
        /// <summary>
        /// Seeds are converted through the SeedingSeed overload and PlantDensity through the
        /// PlantDensity overload below. Depth and spacing numbers are copied beside their converted
        /// units without any rescaling.
        /// </summary>
        public static Seeding Convert(this FMProXml.fmx201602.Seeding objOld) {
            if (objOld == null) {
                return null;
            }

            return new Seeding {
                SeedBed = objOld.SeedBed,
                SeedDepth = objOld.SeedDepth,
                SeedDepthUnit = objOld.SeedDepthUnit.Convert(),
                TransplantedFromRef = objOld.TransplantedFromRef,
                Notes = objOld.Notes,
                Seeds = objOld.Seeds.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                PlantDensity = objOld.PlantDensity.Convert(),
                RowSpacing = objOld.RowSpacing,
                RowSpacingUnit = objOld.RowSpacingUnit.Convert(),
                SeedSpacing = objOld.SeedSpacing,
                SeedSpacingUnit = objOld.SeedSpacingUnit.Convert()
            };
        }

        /// <summary>
        /// Converts AmountUnit and Item, copies the area, amount, certification and lot numbers,
        /// then projects SeedTreatments through the overload below.
        /// </summary>
        public static SeedingSeed Convert(this FMProXml.fmx201602.SeedingSeed objOld) {
            if (objOld == null) {
                return null;
            }

            return new SeedingSeed {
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
        /// Each treatment keeps its pesticide reference, and its treatment and treated units are
        /// converted separately, so a rate such as an amount per weight keeps both sides.
        /// </summary>
        public static SeedTreatment Convert(this FMProXml.fmx201602.SeedTreatment objOld) {
            if (objOld == null) {
                return null;
            }

            return new SeedTreatment {
                PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef,
                TreatmentAmount = objOld.TreatmentAmount,
                TreatmentAmountUnit = objOld.TreatmentAmountUnit.Convert(),
                TreatedAmountUnit = objOld.TreatedAmountUnit.Convert(),
                LabelInstructionsFollowed = objOld.LabelInstructionsFollowed
            };
        }

        /// <summary>
        /// SampleLenth is spelled this way in both models and is copied with its converted unit.
        /// Samples is projected through the PlantDensitySample overload.
        /// </summary>
        public static PlantDensity Convert(this FMProXml.fmx201602.PlantDensity objOld) {
            if (objOld == null) {
                return null;
            }

            return new PlantDensity {
                SampleLenth = objOld.SampleLenth,
                SampleLenthUnit = objOld.SampleLenthUnit.Convert(),
                Samples = objOld.Samples.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        /// <summary>
        /// The sample date and the ten counts are copied position for position, Sample1 to Sample1
        /// through Sample10 to Sample10, with nothing summed or averaged.
        /// </summary>
        public static PlantDensitySample Convert(this FMProXml.fmx201602.PlantDensitySample objOld) {
            if (objOld == null) {
                return null;
            }

            return new PlantDensitySample {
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
