/*
 * Upgrades objects built from the fmx201302 schema types into the matching fmx201303 types, with
 * one static extension class per element family. Each single-object Convert assigns scalar fields
 * and recurses through Convert on nested members, so converting one Operation reaches down through
 * its typed sub-operations, pesticides and targeted pests in a single call. Array overloads map
 * element by element. Members typed as object[] are dispatched on each element's runtime type by
 * ConvertSamples and ConvertOperations. Null reference inputs give null results, no state is
 * shared, and the methods can be called in any order.
 */
namespace FMProXml.fmx201303 {
    
    /// <summary>
    /// Converts a manure spreading operation together with the manures it applied, which are linked
    /// through ManureSpreadingManure.
    /// </summary>
    public static class ManureSpreadingExtensions
    {
        /// <summary>
        /// The three scalar settings are assigned directly, and the nested manure array goes
        /// through the array overload below, so a null list stays null rather than becoming empty.
        /// </summary>
        public static ManureSpreading Convert(this FMProXml.fmx201302.ManureSpreading objOld)
        {
            if (objOld == null)
                return null;

            return new ManureSpreading()
                       {
                           MachineSetting = objOld.MachineSetting,
                           ApplicationMethod = objOld.ApplicationMethod,
                           Notes = objOld.Notes,
                           ManureSpreadingManure = objOld.ManureSpreadingManure.Convert()
                       };
        
        }
        /// <summary>
        /// Builds a new array of the same length and converts index i into slot i, so order is
        /// kept. An empty array yields an empty array, and a null element becomes null through the
        /// single-object overload's null check. Every other array overload in this document follows
        /// the same pattern.
        /// </summary>
        public static ManureSpreading[] Convert(this FMProXml.fmx201302.ManureSpreading[] lstOld)
        {
            if (lstOld == null)
                return null;

            ManureSpreading[] lstNew = new ManureSpreading[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
        
        /// <summary>
        /// Maps one manure entry. Only AmountUnit goes through a Convert overload; the name
        /// reference, area and amount are assigned as they stand.
        /// </summary>
        public static ManureSpreadingManureSpreadingManure Convert(this FMProXml.fmx201302.ManureSpreadingManureSpreadingManure objOld)
        {
            if (objOld == null)
                return null;

            return new ManureSpreadingManureSpreadingManure()
                       {
                           ManureNameRef = objOld.ManureNameRef,
                           Area = objOld.Area,
                           Amount = objOld.Amount,
                           AmountUnit = objOld.AmountUnit.Convert()
                       };
        
        }
        /// <summary>
        /// Used by the ManureSpreading overload above to convert its ManureSpreadingManure list.
        /// </summary>
        public static ManureSpreadingManureSpreadingManure[] Convert(this FMProXml.fmx201302.ManureSpreadingManureSpreadingManure[] lstOld)
        {
            if (lstOld == null)
                return null;

            ManureSpreadingManureSpreadingManure[] lstNew = new ManureSpreadingManureSpreadingManure[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
    }

    /// <summary>
    /// Converts the nutrient container, its Nutrient array and each nutrient's group enum.
    /// </summary>
    public static class NutrientsExtensions
    {
        /// <summary>
        /// Only the Nutrient array is converted. The fertilizer, manure and soil name keys are
        /// assigned unchanged.
        /// </summary>
        public static Nutrients Convert(this FMProXml.fmx201302.Nutrients objOld)
        {
            if (objOld == null)
                return null;

            return new Nutrients()
                       {
                           Nutrient = objOld.Nutrient.Convert(),
                           FertilizerNutrientNameKey = objOld.FertilizerNutrientNameKey,
                           ManureNutrientNameKey = objOld.ManureNutrientNameKey,
                           SoilNutrientNameKey = objOld.SoilNutrientNameKey
                       };
        
        }
        /// <summary>
        /// Element-wise conversion of the Nutrient list; a null slot stays null.
        /// </summary>
        public static Nutrient[] Convert(this FMProXml.fmx201302.Nutrient[] lstOld)
        {
            if (lstOld == null)
                return null;

            Nutrient[] lstNew = new Nutrient[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
        
        /// <summary>
        /// Group goes through the enum mapping below. local and localSpecified are assigned as a
        /// pair so the flag stays with its value.
        /// </summary>
        public static Nutrient Convert(this FMProXml.fmx201302.Nutrient objOld)
        {
            if (objOld == null)
                return null;

            return new Nutrient()
                       {
                           NutrientNameKey = objOld.NutrientNameKey,
                           Group = objOld.Group.Convert(),
                           local = objOld.local,
                           localSpecified = objOld.localSpecified
                       };
        
        }

        /// <summary>
        /// Maps by case label rather than by numeric value. Macro and Micro map to their namesakes,
        /// and every other input, including an undefined number cast to the enum, falls to Other.
        /// For example, (fmx201302.NutrientGroupEnum)99 becomes NutrientGroupEnum.Other.
        /// </summary>
        public static NutrientGroupEnum Convert(this FMProXml.fmx201302.NutrientGroupEnum enm)
        {
            switch (enm) {
                case FMProXml.fmx201302.NutrientGroupEnum.Macro:
                    return NutrientGroupEnum.Macro;
                case FMProXml.fmx201302.NutrientGroupEnum.Micro:
                    return NutrientGroupEnum.Micro;
                default:
                    return NutrientGroupEnum.Other;
            }
        }
    }

    /// <summary>
    /// Converts free-form observations; only the GIS overlay data needs a nested conversion.
    /// </summary>
    public static class ObservationOtherExtensions
    {
        /// <summary>
        /// RowID and Date are assigned unchanged, so the converted observation keeps the same row
        /// identifier and date.
        /// </summary>
        public static ObservationOther Convert(this FMProXml.fmx201302.ObservationOther objOld)
        {
            if (objOld == null)
                return null;

            return new ObservationOther()
                       {
                           RowID = objOld.RowID,
                           Date = objOld.Date,
                           Description = objOld.Description,
                           Notes = objOld.Notes,
                           GISOverlayData = objOld.GISOverlayData.Convert(),
                           local = objOld.local,
                           localSpecified = objOld.localSpecified
                       };
        
        }
        public static ObservationOther[] Convert(this FMProXml.fmx201302.ObservationOther[] lstOld)
        {
            if (lstOld == null)
                return null;

            ObservationOther[] lstNew = new ObservationOther[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
    }

    /// <summary>
    /// Converts pest observations together with the pests each one records.
    /// </summary>
    public static class ObservationPestExtensions
    {
        /// <summary>
        /// Pest and GISOverlayData go through their own Convert overloads, and every other field is
        /// assigned directly.
        /// </summary>
        public static ObservationPest Convert(this FMProXml.fmx201302.ObservationPest objOld)
        {
            if (objOld == null)
                return null;

            return new ObservationPest()
                       {
                           RowID = objOld.RowID,
                           Date = objOld.Date,
                           CropGrowthStage = objOld.CropGrowthStage,
                           Notes = objOld.Notes,
                           Pest = objOld.Pest.Convert(),
                           GISOverlayData = objOld.GISOverlayData.Convert(),
                           local = objOld.local,
                           localSpecified = objOld.localSpecified
                       };
        
        }
        /// <summary>
        /// Element-wise conversion with the same null and empty handling as the other array
        /// overloads.
        /// </summary>
        public static ObservationPest[] Convert(this FMProXml.fmx201302.ObservationPest[] lstOld)
        {
            if (lstOld == null)
                return null;

            ObservationPest[] lstNew = new ObservationPest[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
        
        /// <summary>
        /// Maps one observed pest; the name reference, severity and growth stage are assigned
        /// without conversion.
        /// </summary>
        public static ObservationPestPest Convert(this FMProXml.fmx201302.ObservationPestPest objOld)
        {
            if (objOld == null)
                return null;

            return new ObservationPestPest()
                       {
                           PestNameRef = objOld.PestNameRef,
                           Severity = objOld.Severity,
                           GrowthStage = objOld.GrowthStage
                       };
        
        }
        public static ObservationPestPest[] Convert(this FMProXml.fmx201302.ObservationPestPest[] lstOld)
        {
            if (lstOld == null)
                return null;

            ObservationPestPest[] lstNew = new ObservationPestPest[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
    }

    /// <summary>
    /// Converts soil test observations, their per-nutrient results and the mixed sample items those
    /// results hold.
    /// </summary>
    public static class ObservationSoilTestExtensions
    {
        /// <summary>
        /// Each of the three sample depths and pH readings, and the organic matter value, is
        /// assigned together with its matching Specified flag, so every value and flag pair stays
        /// together.
        /// </summary>
        public static ObservationSoilTest Convert(this FMProXml.fmx201302.ObservationSoilTest objOld)
        {
            if (objOld == null)
                return null;

            return new ObservationSoilTest()
                       {
                           RowID = objOld.RowID,
                           Date = objOld.Date,
                           Laboratory = objOld.Laboratory,
                           OrganicMatter = objOld.OrganicMatter,
                           OrganicMatterSpecified = objOld.OrganicMatterSpecified,
                           SoilType = objOld.SoilType,
                           Compaction = objOld.Compaction,
                           Notes = objOld.Notes,
                           SampleDepth1 = objOld.SampleDepth1,
                           SampleDepth2 = objOld.SampleDepth2,
                           SampleDepth3 = objOld.SampleDepth3,
                           SamplePH1 = objOld.SamplePH1,
                           SamplePH1Specified = objOld.SamplePH1Specified,
                           SamplePH2 = objOld.SamplePH2,
                           SamplePH2Specified = objOld.SamplePH2Specified,
                           SamplePH3 = objOld.SamplePH3,
                           SamplePH3Specified = objOld.SamplePH3Specified,
                           Nutrient = objOld.Nutrient.Convert(),
                           GISOverlayData = objOld.GISOverlayData.Convert(),
                           local = objOld.local,
                           localSpecified = objOld.localSpecified
                       };
        
        }
        /// <summary>
        /// Element-wise conversion; slot i of the result always comes from slot i of the input.
        /// </summary>
        public static ObservationSoilTest[] Convert(this FMProXml.fmx201302.ObservationSoilTest[] lstOld)
        {
            if (lstOld == null)
                return null;

            ObservationSoilTest[] lstNew = new ObservationSoilTest[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
        
        /// <summary>
        /// Sample1 to Sample3 are assigned pairwise with their flags. The untyped Items array goes
        /// through ConvertSamples because its elements can be of several types.
        /// </summary>
        public static ObservationSoilTestNutrient Convert(this FMProXml.fmx201302.ObservationSoilTestNutrient objOld)
        {
            if (objOld == null)
                return null;

            return new ObservationSoilTestNutrient()
                       {
                           SoilNutrientNameRef = objOld.SoilNutrientNameRef,
                           Sample1 = objOld.Sample1,
                           Sample1Specified = objOld.Sample1Specified,
                           Sample2 = objOld.Sample2,
                           Sample2Specified = objOld.Sample2Specified,
                           Sample3 = objOld.Sample3,
                           Sample3Specified = objOld.Sample3Specified,
                           Items = objOld.Items.ConvertSamples()
                       };
        
        }
        public static ObservationSoilTestNutrient[] Convert(this FMProXml.fmx201302.ObservationSoilTestNutrient[] lstOld)
        {
            if (lstOld == null)
                return null;

            ObservationSoilTestNutrient[] lstNew = new ObservationSoilTestNutrient[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }

        /// <summary>
        /// Converts an object[] whose elements are tested against AnyWeight, then AnyArea, and
        /// otherwise treated as AnyOther. The first matching test wins, so the order of the tests
        /// decides the branch for a value that passes more than one. Element i of the result comes
        /// from element i of the input.
        /// </summary>
        public static object[] ConvertSamples(this object[] lstSamples)
        {
            if (lstSamples == null)
                return null;

            object[] lstNew = new object[lstSamples.Length];
            for (int i = 0; i < lstSamples.Length; i++) {
                // Anything that is neither AnyWeight nor AnyArea reaches the AnyOther cast. That
                // includes a null element, because the is test is false for null. A non-null
                // element of any other type makes that cast throw InvalidCastException.
                if (lstSamples[i] is FMProXml.fmx201302.AnyWeight)
                    lstNew[i] = ((FMProXml.fmx201302.AnyWeight)lstSamples[i]).Convert();
                else if (lstSamples[i] is FMProXml.fmx201302.AnyArea)
                    lstNew[i] = ((FMProXml.fmx201302.AnyArea)lstSamples[i]).Convert();
                else
                    lstNew[i] = ((FMProXml.fmx201302.AnyOther)lstSamples[i]).Convert();
            }
            return lstNew;
        }
    }

    /// <summary>
    /// Converts weather observations. Amount is assigned as it stands, while AmountUnit goes
    /// through its own Convert overload.
    /// </summary>
    public static class ObservationWeatherExtensions
    {
        public static ObservationWeather Convert(this FMProXml.fmx201302.ObservationWeather objOld)
        {
            if (objOld == null)
                return null;

            return new ObservationWeather()
                       {
                           RowID = objOld.RowID,
                           Date = objOld.Date,
                           Description = objOld.Description,
                           Amount = objOld.Amount,
                           AmountUnit = objOld.AmountUnit.Convert(),
                           Notes = objOld.Notes,
                           GISOverlayData = objOld.GISOverlayData.Convert(),
                           local = objOld.local,
                           localSpecified = objOld.localSpecified
                       };
        
        }
        /// <summary>
        /// Element-wise conversion of the weather observation list.
        /// </summary>
        public static ObservationWeather[] Convert(this FMProXml.fmx201302.ObservationWeather[] lstOld)
        {
            if (lstOld == null)
                return null;

            ObservationWeather[] lstNew = new ObservationWeather[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
    }

    /// <summary>
    /// Converts a whole operation record, including its status, its object-typed Item and its list
    /// of typed sub-operations.
    /// </summary>
    public static class OperationExtensions
    {
        public static Operation Convert(this FMProXml.fmx201302.Operation objOld)
        {
            if (objOld == null)
                return null;

            Operation objNew = new Operation();
            objNew.RowID = objOld.RowID;
            objNew.StartDate = objOld.StartDate;
            objNew.StopDate = objOld.StopDate;
            // Item is object-typed. A CropNameAndVarietyType is converted to the new type. Any
            // other non-null value is assigned unchanged, so the old and new Operation refer to
            // the same object. A null Item skips the assignment entirely.
            if (objOld.Item != null) {
                if (objOld.Item is FMProXml.fmx201302.CropNameAndVarietyType)
                    objNew.Item = ((FMProXml.fmx201302.CropNameAndVarietyType)objOld.Item).Convert();
                else
                    objNew.Item = objOld.Item;
            }
            objNew.TotalArea = objOld.TotalArea;
            objNew.TotalAreaUnit = objOld.TotalAreaUnit.Convert();
            objNew.Duration = objOld.Duration;
            objNew.DurationSpecified = objOld.DurationSpecified;
            // Status goes through the enum mapping below, which sends every value it does not name
            // to Recommended.
            objNew.Status = objOld.Status.Convert();
            objNew.CropGrowthStage = objOld.CropGrowthStage;
            objNew.OtherCosts = objOld.OtherCosts;
            objNew.OtherCostsSpecified = objOld.OtherCostsSpecified;
            objNew.Notes = objOld.Notes;
            // Items holds the sub-operations, such as Seeding or PestControl records, and is
            // dispatched element by element in ConvertOperations.
            objNew.Items = objOld.Items.ConvertOperations();
            objNew.Environment = objOld.Environment.Convert();
            objNew.EquipmentNameRef = objOld.EquipmentNameRef;
            objNew.LabourNameRef = objOld.LabourNameRef;
            objNew.Level1LandNameRef = objOld.Level1LandNameRef;
            objNew.GISOverlayData = objOld.GISOverlayData.Convert();
            objNew.local = objOld.local;
            objNew.localSpecified = objOld.localSpecified;
            return objNew;
        
        }
        /// <summary>
        /// Element-wise conversion of Operation records; each one recurses into its own
        /// sub-operations.
        /// </summary>
        public static Operation[] Convert(this FMProXml.fmx201302.Operation[] lstOld)
        {
            if (lstOld == null)
                return null;

            Operation[] lstNew = new Operation[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }

        /// <summary>
        /// Maps Cancelled, Completed, InProgress and Planned to their namesakes. Every other value,
        /// including an undefined number cast to the enum, becomes Recommended. For example,
        /// (fmx201302.OperationStatusEnum)42 becomes OperationStatusEnum.Recommended.
        /// </summary>
        public static OperationStatusEnum Convert(this FMProXml.fmx201302.OperationStatusEnum enm)
        {
            switch (enm) {
                case FMProXml.fmx201302.OperationStatusEnum.Cancelled:
                    return OperationStatusEnum.Cancelled;
                case FMProXml.fmx201302.OperationStatusEnum.Completed:
                    return OperationStatusEnum.Completed;
                case FMProXml.fmx201302.OperationStatusEnum.InProgress:
                    return OperationStatusEnum.InProgress;
                case FMProXml.fmx201302.OperationStatusEnum.Planned:
                    return OperationStatusEnum.Planned;
                default:
                    return OperationStatusEnum.Recommended;
            }
        }
        
        /// <summary>
        /// Tests each element in turn against Seeding, PestControl, Fertilizing, ManureSpreading,
        /// Irrigating and Tilling, and sends whatever remains to the OtherOperation branch; the
        /// first match wins. Length and order are kept, so the input [Tilling, Seeding,
        /// OtherOperation] becomes the converted Tilling, Seeding and OtherOperation objects at
        /// indexes 0, 1 and 2.
        /// </summary>
        public static object[] ConvertOperations(this object[] lstOperations)
        {
            if (lstOperations == null)
                return null;

            object[] lstNew = new object[lstOperations.Length];
            for (int i = 0; i < lstOperations.Length; i++) {
                // As in ConvertSamples, a null element fails every is test and reaches the
                // OtherOperation cast. An element of an unlisted type makes that cast throw
                // InvalidCastException.
                if (lstOperations[i] is FMProXml.fmx201302.Seeding)
                    lstNew[i] = ((FMProXml.fmx201302.Seeding)lstOperations[i]).Convert();
                else if (lstOperations[i] is FMProXml.fmx201302.PestControl)
                    lstNew[i] = ((FMProXml.fmx201302.PestControl)lstOperations[i]).Convert();
                else if (lstOperations[i] is FMProXml.fmx201302.Fertilizing)
                    lstNew[i] = ((FMProXml.fmx201302.Fertilizing)lstOperations[i]).Convert();
                else if (lstOperations[i] is FMProXml.fmx201302.ManureSpreading)
                    lstNew[i] = ((FMProXml.fmx201302.ManureSpreading)lstOperations[i]).Convert();
                else if (lstOperations[i] is FMProXml.fmx201302.Irrigating)
                    lstNew[i] = ((FMProXml.fmx201302.Irrigating)lstOperations[i]).Convert();
                else if (lstOperations[i] is FMProXml.fmx201302.Tilling)
                    lstNew[i] = ((FMProXml.fmx201302.Tilling)lstOperations[i]).Convert();
                else
                    lstNew[i] = ((FMProXml.fmx201302.OtherOperation)lstOperations[i]).Convert();
            }
            return lstNew;
        }
    }

    /// <summary>
    /// Converts other-input catalogue entries and their per-crop-year cost and unit data.
    /// </summary>
    public static class OtherInputExtensions
    {
        /// <summary>
        /// OtherInputAndCropYear is converted through the overloads below; the key, notes and local
        /// pair are assigned directly.
        /// </summary>
        public static OtherInput Convert(this FMProXml.fmx201302.OtherInput objOld)
        {
            if (objOld == null)
                return null;

            return new OtherInput()
                       {
                           OtherInputNameKey = objOld.OtherInputNameKey,
                           Notes = objOld.Notes,
                           OtherInputAndCropYear = objOld.OtherInputAndCropYear.Convert(),
                           local = objOld.local,
                           localSpecified = objOld.localSpecified
                       };
        
        }
        public static OtherInput[] Convert(this FMProXml.fmx201302.OtherInput[] lstOld)
        {
            if (lstOld == null)
                return null;

            OtherInput[] lstNew = new OtherInput[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
        
        /// <summary>
        /// Items and ItemsElementName are parallel arrays. The name at index i says which kind of
        /// value sits at Items[i], and the switch uses it to choose both the cast and the new
        /// element name.
        /// </summary>
        public static OtherInputOtherInputAndCropYear Convert(this FMProXml.fmx201302.OtherInputOtherInputAndCropYear objOld)
        {
            if (objOld == null)
                return null;

            OtherInputOtherInputAndCropYear objNew = new OtherInputOtherInputAndCropYear();
            objNew.CropYear = objOld.CropYear;
            objNew.UnitCost = objOld.UnitCost;
            objNew.UnitCostSpecified = objOld.UnitCostSpecified;
            // When Items is null, neither new array is assigned here, so the result carries no
            // item list.
            if (objOld.Items != null) {
                objNew.Items = new object[objOld.Items.Length];
                // Both old arrays are expected to have the same length, because the new name array
                // is sized from ItemsElementName while the loop indexes by Items.
                objNew.ItemsElementName = new ItemsChoiceType2[objOld.ItemsElementName.Length];
                for (int i = 0; i < objOld.Items.Length; i++) {
                    // A null entry is skipped. Items[i] stays null and ItemsElementName[i] keeps
                    // the enum's default value instead of the old name.
                    if (objOld.Items[i] != null) {
                        // Worked case: the names [PurchaseUnitVolume, ConversionFactor] with items
                        // [an AnyVolume, a factor value] give the new names [PurchaseUnitVolume,
                        // ConversionFactor] and the items [the converted AnyVolume, the same
                        // factor object].
                        switch (objOld.ItemsElementName[i]) {
                            case FMProXml.fmx201302.ItemsChoiceType2.ApplicationUnitAny:
                                objNew.ItemsElementName[i] = ItemsChoiceType2.ApplicationUnitAny;
                                objNew.Items[i] = ((FMProXml.fmx201302.AnyWeightVolumeOrOther)objOld.Items[i]).Convert();
                                break;
                            case FMProXml.fmx201302.ItemsChoiceType2.ApplicationUnitVolume:
                                objNew.ItemsElementName[i] = ItemsChoiceType2.ApplicationUnitVolume;
                                objNew.Items[i] = ((FMProXml.fmx201302.AnyVolume)objOld.Items[i]).Convert();
                                break;
                            case FMProXml.fmx201302.ItemsChoiceType2.ApplicationUnitWeight:
                                objNew.ItemsElementName[i] = ItemsChoiceType2.ApplicationUnitWeight;
                                objNew.Items[i] = ((FMProXml.fmx201302.AnyWeight)objOld.Items[i]).Convert();
                                break;
                            // ConversionFactor is the only choice whose value is passed through
                            // without a Convert call.
                            case FMProXml.fmx201302.ItemsChoiceType2.ConversionFactor:
                                objNew.ItemsElementName[i] = ItemsChoiceType2.ConversionFactor;
                                objNew.Items[i] = objOld.Items[i];
                                break;
                            case FMProXml.fmx201302.ItemsChoiceType2.PurchaseAndApplicationUnit:
                                objNew.ItemsElementName[i] = ItemsChoiceType2.PurchaseAndApplicationUnit;
                                objNew.Items[i] = ((FMProXml.fmx201302.AnyWeightVolumeOrOther)objOld.Items[i]).Convert();
                                break;
                            case FMProXml.fmx201302.ItemsChoiceType2.PurchaseUnitAny:
                                objNew.ItemsElementName[i] = ItemsChoiceType2.PurchaseUnitAny;
                                objNew.Items[i] = ((FMProXml.fmx201302.AnyWeightVolumeOrOther)objOld.Items[i]).Convert();
                                break;
                            case FMProXml.fmx201302.ItemsChoiceType2.PurchaseUnitVolume:
                                objNew.ItemsElementName[i] = ItemsChoiceType2.PurchaseUnitVolume;
                                objNew.Items[i] = ((FMProXml.fmx201302.AnyVolume)objOld.Items[i]).Convert();
                                break;
                            // This branch covers PurchaseUnitWeight and any other name not listed
                            // above, and always casts the item to AnyWeight.
                            default:
                                objNew.ItemsElementName[i] = ItemsChoiceType2.PurchaseUnitWeight;
                                objNew.Items[i] = ((FMProXml.fmx201302.AnyWeight)objOld.Items[i]).Convert();
                                break;
                        }
                    }
                }
            }
            
            return objNew;
        }
        /// <summary>
        /// Element-wise conversion of the per-crop-year entries; each one runs the parallel-array
        /// switch above.
        /// </summary>
        public static OtherInputOtherInputAndCropYear[] Convert(this FMProXml.fmx201302.OtherInputOtherInputAndCropYear[] lstOld)
        {
            if (lstOld == null)
                return null;

            OtherInputOtherInputAndCropYear[] lstNew = new OtherInputOtherInputAndCropYear[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
    }

    /// <summary>
    /// Converts the fallback operation kind from ConvertOperations, along with the other inputs it
    /// consumes.
    /// </summary>
    public static class OtherOperationExtensions
    {
        /// <summary>
        /// OtherOtherInput is rebuilt through the OtherOperationOtherOtherInput overloads in the
        /// next class.
        /// </summary>
        public static OtherOperation Convert(this FMProXml.fmx201302.OtherOperation objOld)
        {
            if (objOld == null)
                return null;

            return new OtherOperation()
                       {
                           Description = objOld.Description,
                           Notes = objOld.Notes,
                           OtherOtherInput = objOld.OtherOtherInput.Convert()
                       };
        
        }
        public static OtherOperation[] Convert(this FMProXml.fmx201302.OtherOperation[] lstOld)
        {
            if (lstOld == null)
                return null;

            OtherOperation[] lstNew = new OtherOperation[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
    }

    public static class OtherOperationOtherOtherInputExtensions
    {
        /// <summary>
        /// Maps one input use. Only AmountUnit needs conversion; the reference, area and amount are
        /// assigned directly.
        /// </summary>
        public static OtherOperationOtherOtherInput Convert(this FMProXml.fmx201302.OtherOperationOtherOtherInput objOld)
        {
            if (objOld == null)
                return null;

            return new OtherOperationOtherOtherInput()
                       {
                           OtherInputNameRef = objOld.OtherInputNameRef,
                           Area = objOld.Area,
                           Amount = objOld.Amount,
                           AmountUnit = objOld.AmountUnit.Convert()
                       };
        
        }
        public static OtherOperationOtherOtherInput[] Convert(this FMProXml.fmx201302.OtherOperationOtherOtherInput[] lstOld)
        {
            if (lstOld == null)
                return null;

            OtherOperationOtherOtherInput[] lstNew = new OtherOperationOtherOtherInput[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
    }

    /// <summary>
    /// Converts ownership records, which may be of the crop-share subtype.
    /// </summary>
    public static class OwnershipTypeExtensions
    {
        /// <summary>
        /// Extension overloads are chosen by static type, so a CropSharedOwnershipType held in an
        /// OwnershipType variable arrives here. The runtime is test routes it to the subtype
        /// overload so the result keeps the subtype and its SupplierShare.
        /// </summary>
        public static OwnershipType Convert(this FMProXml.fmx201302.OwnershipType objOld)
        {
            if (objOld == null)
                return null;

            OwnershipType objNew;
            if (objOld is FMProXml.fmx201302.CropSharedOwnershipType)
                objNew = ((FMProXml.fmx201302.CropSharedOwnershipType)objOld).Convert();
            else
                objNew = new OwnershipType();
            // Supplier is set after either branch because the subtype overload only assigns
            // SupplierShare. Calling that overload directly gives a result without Supplier.
            objNew.Supplier = objOld.Supplier;
            return objNew;
        
        }
        
        /// <summary>
        /// Its result is assigned to an OwnershipType above, so the new CropSharedOwnershipType
        /// derives from the new OwnershipType.
        /// </summary>
        public static CropSharedOwnershipType Convert(this FMProXml.fmx201302.CropSharedOwnershipType objOld)
        {
            if (objOld == null)
                return null;

            return new CropSharedOwnershipType()
                       {
                           SupplierShare = objOld.SupplierShare
                       };
        
        }
    }

    public static class PestExtensions
    {
        /// <summary>
        /// Converts one pest catalogue entry; the key, type, notes and local pair are assigned as
        /// they stand.
        /// </summary>
        public static Pest Convert(this FMProXml.fmx201302.Pest objOld)
        {
            if (objOld == null)
                return null;

            return new Pest()
                       {
                           PestNameKey = objOld.PestNameKey,
                           Type = objOld.Type,
                           Notes = objOld.Notes,
                           local = objOld.local,
                           localSpecified = objOld.localSpecified
                       };
        
        }
    }

    /// <summary>
    /// Converts pest control operations down through the pesticides applied and the pests each
    /// pesticide targeted.
    /// </summary>
    public static class PestControlExtensions
    {
        /// <summary>
        /// Water volume, nozzle pressure and the label flag each travel with their Specified flag.
        /// The two unit fields go through their own Convert overloads.
        /// </summary>
        public static PestControl Convert(this FMProXml.fmx201302.PestControl objOld)
        {
            if (objOld == null)
                return null;

            return new PestControl()
                       {
                           Carrier = objOld.Carrier,
                           WaterVolume = objOld.WaterVolume,
                           WaterVolumeSpecified = objOld.WaterVolumeSpecified,
                           WaterVolumeUnit = objOld.WaterVolumeUnit.Convert(),
                           NozzlePressure = objOld.NozzlePressure,
                           NozzlePressureSpecified = objOld.NozzlePressureSpecified,
                           NozzlePressureUnit = objOld.NozzlePressureUnit.Convert(),
                           NozzleType = objOld.NozzleType,
                           ApplicationMethod = objOld.ApplicationMethod,
                           LabelInstructionsFollowed = objOld.LabelInstructionsFollowed,
                           LabelInstructionsFollowedSpecified = objOld.LabelInstructionsFollowedSpecified,
                           Notes = objOld.Notes,
                           PestControlPesticide = objOld.PestControlPesticide.Convert()
                       };
        
        }
        /// <summary>
        /// Element-wise overload. ConvertOperations uses the single-object overload instead, one
        /// element at a time.
        /// </summary>
        public static PestControl[] Convert(this FMProXml.fmx201302.PestControl[] lstOld)
        {
            if (lstOld == null)
                return null;

            PestControl[] lstNew = new PestControl[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
        
        /// <summary>
        /// Converts one pesticide application. AmountUnit and the PesticidePest list are converted,
        /// while the lot number, area, amount and name reference are assigned directly.
        /// </summary>
        public static PestControlPestControlPesticide Convert(this FMProXml.fmx201302.PestControlPestControlPesticide objOld)
        {
            if (objOld == null)
                return null;

            return new PestControlPestControlPesticide()
                       {
                           PesticideNameRef = objOld.PesticideNameRef,
                           Area = objOld.Area,
                           Amount = objOld.Amount,
                           AmountUnit = objOld.AmountUnit.Convert(),
                           LotNumber = objOld.LotNumber,
                           PesticidePest = objOld.PesticidePest.Convert()
                       };
        
        }
        /// <summary>
        /// Element-wise conversion of the pesticides applied in one PestControl.
        /// </summary>
        public static PestControlPestControlPesticide[] Convert(this FMProXml.fmx201302.PestControlPestControlPesticide[] lstOld)
        {
            if (lstOld == null)
                return null;

            PestControlPestControlPesticide[] lstNew = new PestControlPestControlPesticide[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
        
        /// <summary>
        /// Maps one targeted pest. It assigns the same three fields as ObservationPestPest, but
        /// into a separate type.
        /// </summary>
        public static PestControlPestControlPesticidePesticidePest Convert(this FMProXml.fmx201302.PestControlPestControlPesticidePesticidePest objOld)
        {
            if (objOld == null)
                return null;

            return new PestControlPestControlPesticidePesticidePest()
                       {
                           PestNameRef = objOld.PestNameRef,
                           Severity = objOld.Severity,
                           GrowthStage = objOld.GrowthStage
                       };
        
        }
        /// <summary>
        /// Last step of the PestControl chain; null and empty arrays come back null and empty, as
        /// with the other array overloads.
        /// </summary>
        public static PestControlPestControlPesticidePesticidePest[] Convert(this FMProXml.fmx201302.PestControlPestControlPesticidePesticidePest[] lstOld)
        {
            if (lstOld == null)
                return null;

            PestControlPestControlPesticidePesticidePest[] lstNew = new PestControlPestControlPesticidePesticidePest[lstOld.Length];
            for (int i = 0; i < lstOld.Length; i++) {
                lstNew[i] = lstOld[i].Convert();
            }
            return lstNew;
        }
    }
}
