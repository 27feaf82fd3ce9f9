/*
 * Decides whether a record in a FieldManagerPRO model is in use: either it is inserted or updated
 * itself, or something that is inserted or updated refers to it. Record-level checks read the
 * insert and update flags, and for updated editable records an optional set of row IDs narrows
 * which updates count. Most setup-level checks walk the model's crop years, fields and
 * transactions and end in those record-level checks, often through the per-crop-year checks in
 * between. Nothing is cached, so each call rescans the model, and a nested check repeats the scan
 * of every crop year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201501;

namespace FMProXml.fmx201501
{
    public class Usage
    {
        /// <summary>
        /// Optional filters, one per editable record kind, holding the RowID values whose updates
        /// count as use. A null set means any updated record of that kind counts. An empty set
        /// means no update counts, so only inserts do. The public per-record overloads pick the
        /// matching set.
        /// </summary>
        public HashSet<String> OperationIDs { get; set; }
        public HashSet<String> HarvestIDs { get; set; }
        public HashSet<String> ObservationSoilTestIDs { get; set; }
        public HashSet<String> ObservationPestIDs { get; set; }
        public HashSet<String> ObservationWeatherIDs { get; set; }
        public HashSet<String> ObservationOtherIDs { get; set; }
        public HashSet<String> SaleIDs { get; set; }

        /// <summary>
        /// Creatable records are judged on the insert flag alone. StorageTransfer and
        /// InventoryAdjustment are routed here.
        /// </summary>
        private bool IsUsed(CreatableType obj)
        {
            return obj.insert;
        }

        /// <summary>
        /// The insert flag is tested first, so an inserted record counts whatever the filter holds.
        /// An updated record counts when no filter is given or its RowID is in the filter. A record
        /// flagged neither way never counts. Example: an updated record with RowID "r7" and filter
        /// {"r2"} gives false, and the same record with a null filter gives true.
        /// </summary>
        private bool IsUsed(EditableType obj, HashSet<String> hsh)
        {
            if (obj.insert)
            {
                return true;
            }
            if (obj.update)
            {
                if (hsh == null)
                {
                    return true;
                }
                // Membership is by RowID only, because the record kind is already fixed by which
                // set the caller passed.
                return hsh.Contains(obj.RowID);
            }
            return false;
        }

        /// <summary>
        /// Each of these overloads pairs a record kind with its own ID filter, so setting
        /// HarvestIDs never changes the answer for operations.
        /// </summary>
        public bool IsUsed(Operation obj)
        {
            return IsUsed(obj, OperationIDs);
        }

        public bool IsUsed(Harvest obj)
        {
            return IsUsed(obj, HarvestIDs);
        }

        public bool IsUsed(ObservationSoilTest obj)
        {
            return IsUsed(obj, ObservationSoilTestIDs);
        }

        public bool IsUsed(ObservationPest obj)
        {
            return IsUsed(obj, ObservationPestIDs);
        }

        public bool IsUsed(ObservationWeather obj)
        {
            return IsUsed(obj, ObservationWeatherIDs);
        }

        public bool IsUsed(ObservationOther obj)
        {
            return IsUsed(obj, ObservationOtherIDs);
        }

        public bool IsUsed(Sale obj)
        {
            return IsUsed(obj, SaleIDs);
        }

        /// <summary>
        /// Transfers and adjustments have no ID filter of their own and are matched on the insert
        /// flag only.
        /// </summary>
        public bool IsUsed(StorageTransfer obj)
        {
            return IsUsed((CreatableType)obj);
        }

        public bool IsUsed(InventoryAdjustment obj)
        {
            return IsUsed((CreatableType)obj);
        }

        /// <summary>
        /// A land entry counts when, in some crop year, a per-year land entry whose
        /// Level2LandNameRef equals its key is itself used in that same year.
        /// </summary>
        public bool IsUsed(Level2Land obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.PerYearSetup.Level2LandAndCropYear.Any(l2 => l2.Level2LandNameRef == obj.Level2LandNameKey && IsUsed(l2, objModel, cy.Year)));
        }

        /// <summary>
        /// A per-year land entry can be used in two ways. A field in the given year whose
        /// Level2LandAndCropYearNameRef names it may have any used record, or a used operation's
        /// Seeding may name it as TransplantedFromRef. Because &amp;&amp; binds tighter than ||,
        /// the year test guards only the first route, and the transplant route is tried in every
        /// crop year.
        /// </summary>
        public bool IsUsed(Level2LandAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear && cy.Fields.Any(f => f.Level2LandAndCropYearNameRef == obj.Level2LandNameRef && IsUsed(f)) || cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<Seeding>().Any(ss => ss.TransplantedFromRef == obj.Level2LandNameRef))));
        }

        /// <summary>
        /// A field counts when any of its operations, harvests or four kinds of observation is used
        /// under the ID filters. Sales and other crop-year transactions are not part of a field and
        /// play no role here.
        /// </summary>
        public bool IsUsed(Field obj)
        {
            return obj.Operations.Any(o => IsUsed(o)) || obj.Harvests.Any(h => IsUsed(h)) || obj.ObservationsSoilTest.Any(os => IsUsed(os)) || obj.ObservationsPest.Any(op => IsUsed(op)) || obj.ObservationsWeather.Any(ow => IsUsed(ow)) || obj.ObservationsOther.Any(oo => IsUsed(oo));
        }

        /// <summary>
        /// Within the given year, the entry counts when a used operation or used harvest allocates
        /// land to it, or a used per-year Level2 entry does. Years without a PerYearSetup skip the
        /// Level2 route. That route calls the Level2 check, which rescans all crop years for each
        /// candidate entry.
        /// </summary>
        public bool IsUsed(Level1LandAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear && (cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.LandAllocations.Any(la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef))) || cy.Fields.Any(f => f.Harvests.Any(h => IsUsed(h) && h.LandAllocations.Any(la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef))) || cy.PerYearSetup != null && cy.PerYearSetup.Level2LandAndCropYear.Any(l2 => IsUsed(l2, objModel, intYear) && l2.LandAllocations.Any(la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef))));
        }

        /// <summary>
        /// Equipment is matched by name reference against the Equipment lists on used operations
        /// and harvests of the given year.
        /// </summary>
        public bool IsUsed(EquipmentAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear && cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Equipment.Any(eq => eq == obj.EquipmentNameRef)) || f.Harvests.Any(h => IsUsed(h) && h.Equipment.Any(eq => eq == obj.EquipmentNameRef))));
        }

        /// <summary>
        /// This is the same search as the equipment check, but against each record's Labour list.
        /// </summary>
        public bool IsUsed(LabourAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear && cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Labour.Any(l => l == obj.LabourNameRef)) || f.Harvests.Any(h => IsUsed(h) && h.Labour.Any(l => l == obj.LabourNameRef))));
        }

        /// <summary>
        /// A crop counts when some crop year has a per-year crop entry with the same item that is
        /// used in that year. It also counts when a per-year storage entry lists the same item in
        /// its Usage and that storage is used in that year. Storage use alone is not enough; the
        /// item must also appear in the storage's Usage list.
        /// </summary>
        public bool IsUsed(Crop obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.PerYearSetup.CropsAndCropYear.Any(c => IsSameItem(c.Item, obj.Item) && IsUsed(c, objModel, cy.Year)) || cy.PerYearSetup.StorageAndCropYear.Any(s => s.Usage.Any(u => IsSameItem(u.Item, obj.Item)) && IsUsed(s, objModel, cy.Year)));
        }

        /// <summary>
        /// Records are matched by item through IsSameItem, not by a name reference.
        /// </summary>
        public bool IsUsed(CropAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            // The delegate first tries used operations and harvests, only in the given year. If
            // that fails, it tries used sales, transfers and adjustments with the same item in
            // every crop year, because the year test is not repeated there.
            return objModel.CropYears.Any(delegate(CropYear cy)
            {
                if (cy.Year == intYear && cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && IsSameItem(o.Item, obj.Item)) || f.Harvests.Any(h => IsUsed(h) && IsSameItem(h.Item, obj.Item))))
                {
                    return true;
                }
                return cy.Sales.Any(s => IsUsed(s) && IsSameItem(s.Item, obj.Item)) || cy.Transfers.Any(st => IsUsed(st) && IsSameItem(st.Item, obj.Item)) || cy.Adjustments.Any(ia => IsUsed(ia) && IsSameItem(ia.Item, obj.Item));
            });
        }

        /// <summary>
        /// Items match only when both are non-null and of the same shape. Two name-and-variety
        /// items need equal name and variety, two plain items need equal name, and a mixed pair
        /// never matches. Example: name "Corn" with variety "V1" against a plain item named "Corn"
        /// gives false, even though the names agree.
        /// </summary>
        private static bool IsSameItem(ItemName objThis, ItemName objThat)
        {
            if (objThis == null || objThat == null)
            {
                return false;
            }
            if (objThis is ItemNameAndVariety)
            {
                if (objThat is ItemNameAndVariety)
                {
                    var a = objThis as ItemNameAndVariety;
                    var c = objThat as ItemNameAndVariety;
                    return a.name == c.name && a.variety == c.variety;
                }
                return false;
            }
            if (objThat is ItemNameAndVariety)
            {
                return false;
            }
            return objThis.name == objThat.name;
        }

        /// <summary>
        /// A seed entry counts when a used operation in the given year has a Seeding whose seeds
        /// hold the same item.
        /// </summary>
        public bool IsUsed(SeedAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear && cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<Seeding>().Any(ss => ss.Seeds.Any(s => IsSameItem(s.Item, obj.Item))))));
        }

        /// <summary>
        /// The fertilizer, manure and pesticide setup checks share one pattern. Each looks in every
        /// crop year for a per-year entry whose name reference equals this entry's key, then asks
        /// whether that entry is used in its own year.
        /// </summary>
        public bool IsUsed(Fertilizer obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.PerYearSetup.FertilizersAndCropYear.Any(f => f.FertilizerNameRef == obj.FertilizerNameKey && IsUsed(f, objModel, cy.Year)));
        }

        /// <summary>
        /// Only Fertilizing items of used operations in the given year are searched; other
        /// operation kinds cannot make a fertilizer entry used.
        /// </summary>
        public bool IsUsed(FertilizerAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear && cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<Fertilizing>().Any(ff => ff.Fertilizers.Any(fr => fr.FertilizerAndCropYearNameRef == obj.FertilizerNameRef)))));
        }

        public bool IsUsed(Manure obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.PerYearSetup.ManureAndCropYear.Any(m => m.ManureNameRef == obj.ManureNameKey && IsUsed(m, objModel, cy.Year)));
        }

        /// <summary>
        /// Only ManureSpreading items of used operations in the given year are searched.
        /// </summary>
        public bool IsUsed(ManureAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear && cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<ManureSpreading>().Any(ms => ms.Manure.Any(m => m.ManureAndCropYearNameRef == obj.ManureNameRef)))));
        }

        public bool IsUsed(Pesticide obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.PerYearSetup.PesticidesAndCropYear.Any(p => p.PesticideNameRef == obj.PesticideNameKey && IsUsed(p, objModel, cy.Year)));
        }

        /// <summary>
        /// Besides PestControl items, a pesticide entry also counts when it is a seed treatment
        /// inside a Seeding of a used operation in the given year.
        /// </summary>
        public bool IsUsed(PesticideAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear && cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && (o.Items.OfType<PestControl>().Any(pc => pc.Pesticides.Any(p => p.PesticideAndCropYearNameRef == obj.PesticideNameRef)) || o.Items.OfType<Seeding>().Any(s => s.Seeds.Any(ss => ss.SeedTreatments.Any(st => st.PesticideAndCropYearNameRef == obj.PesticideNameRef)))))));
        }

        /// <summary>
        /// Other inputs are named only by OtherOperation items, so only those items on used
        /// operations of the given year are searched.
        /// </summary>
        public bool IsUsed(OtherInputAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear && cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<OtherOperation>().Any(oo => oo.OtherInputs.Any(oi => oi.OtherInputAndCropYearNameRef == obj.OtherInputNameRef)))));
        }

        /// <summary>
        /// Harvests put into this storage count only in the given year. Sales and adjustments drawn
        /// from it, and transfers into or out of it, count in any crop year, because the year test
        /// sits only on the first branch.
        /// </summary>
        public bool IsUsed(StorageAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(delegate(CropYear cy)
            {
                if (cy.Year == intYear && cy.Fields.Any(f => f.Harvests.Any(h => IsUsed(h) && h.Storage.Any(hs => hs.StorageAndCropYearNameRef == obj.StorageNameRef))))
                {
                    return true;
                }
                return cy.Sales.Any(s => IsUsed(s) && s.Storage.Any(ss => ss.StorageAndCropYearNameRef == obj.StorageNameRef)) || cy.Adjustments.Any(ia => IsUsed(ia) && ia.Storage.Any(ias => ias.StorageAndCropYearNameRef == obj.StorageNameRef)) || cy.Transfers.Any(st => IsUsed(st) && (st.TransferFromRef == obj.StorageNameRef || st.TransferToRef == obj.StorageNameRef));
            });
        }

        /// <summary>
        /// Pests are not per-year, so every crop year is searched. A pest counts when it is listed
        /// under pesticides in used PestControl items or recorded in used pest observations.
        /// </summary>
        public bool IsUsed(Pest obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<PestControl>().Any(pc => pc.Pesticides.Any(p => p.Pests.Any(pp => pp.PestNameRef == obj.PestNameKey)))) || f.ObservationsPest.Any(op => IsUsed(op) && op.Pests.Any(opp => opp.PestNameRef == obj.PestNameKey))));
        }

        /// <summary>
        /// A contact counts as the supplier of a used manure or of a used sale. It also counts as
        /// supplier on the Item of a per-year equipment, land or storage entry that is used in its
        /// year. Entries with a null Item are skipped before the supplier is read.
        /// </summary>
        public bool IsUsed(Contact obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Inputs.Manure.Any(m => IsUsed(m, objModel) && m.Supplier == obj.ContactNameKey) || objModel.CropYears.Any(cy => cy.Sales.Any(s => IsUsed(s) && s.Supplier == obj.ContactNameKey) || cy.PerYearSetup.EquipmentAndCropYear.Any(ecy => ecy.Item != null && ecy.Item.Supplier == obj.ContactNameKey && IsUsed(ecy, objModel, cy.Year)) || cy.PerYearSetup.Level1LandAndCropYear.Any(l1cy => l1cy.Item != null && l1cy.Item.Supplier == obj.ContactNameKey && IsUsed(l1cy, objModel, cy.Year)) || cy.PerYearSetup.Level2LandAndCropYear.Any(l2cy => l2cy.Item != null && l2cy.Item.Supplier == obj.ContactNameKey && IsUsed(l2cy, objModel, cy.Year)) || cy.PerYearSetup.StorageAndCropYear.Any(scy => scy.Item != null && scy.Item.Supplier == obj.ContactNameKey && IsUsed(scy, objModel, cy.Year)));
        }

        /// <summary>
        /// A nutrient counts when a used manure or used fertilizer lists it among its nutrients, or
        /// a used soil test observation records it. In each branch the cheap list test runs before
        /// the costlier use check.
        /// </summary>
        public bool IsUsed(Nutrient obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Inputs.Manure.Any(m => m.ManureNutrients.Any(n => n.ManureNutrientNameRef == obj.NutrientNameKey) && IsUsed(m, objModel)) || objModel.Setup.Inputs.Fertilizers.Any(f => f.FertilizerNutrients.Any(n => n.FertilizerNutrientNameRef == obj.NutrientNameKey) && IsUsed(f, objModel)) || objModel.CropYears.Any(cy => cy.Fields.Any(f => f.ObservationsSoilTest.Any(o => o.Nutrients.Any(n => n.SoilNutrientNameRef == obj.NutrientNameKey) && IsUsed(o))));
        }

        /// <summary>
        /// A custom weight unit is matched by abbreviation. The search order is preferences, crops,
        /// fertilizer and manure gravity units, per-year cost and capacity units, purchase and
        /// application units, field records, sales, transfers and adjustments. A preferences match
        /// needs no use check, but every other match also needs the referring record to be used.
        /// Last, another custom weight unit whose conversion factor is given in this unit passes
        /// its use on. Skipping the unit itself keeps it from deferring to itself. Example: if
        /// "bag" converts through "sack" and "bag" is used, "sack" counts too.
        /// </summary>
        public bool IsUsed(WeightCustom obj, FieldManagerPRO objModel)
        {
            return objModel.Preferences.IsNotNullAnd(p => p.NutrientUnit1.Item.Value == obj.Abbreviation || p.InventoryUnit.Item.Value == obj.Abbreviation) || objModel.Setup.Crops.Any(c => (c.HarvestWeight.IsNotNullAnd(hw => hw.Unit1.Item.Value == obj.Abbreviation) || c.InventoryUnit.IsNotNullAnd(iu => iu.Item.Value == obj.Abbreviation)) && IsUsed(c, objModel)) || objModel.Setup.Inputs.Fertilizers.Any(f => f.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit1.Item.Value == obj.Abbreviation) && IsUsed(f, objModel)) || objModel.Setup.Inputs.Manure.Any(m => m.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit1.Item.Value == obj.Abbreviation) && IsUsed(m, objModel)) || objModel.CropYears.Any(cy => cy.PerYearSetup.EquipmentAndCropYear.Any(ecy => ecy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(ecy, objModel, cy.Year)) || cy.PerYearSetup.LabourAndCropYear.Any(lcy => lcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(lcy, objModel, cy.Year)) || cy.PerYearSetup.StorageAndCropYear.Any(scy => scy.CapacityUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(scy, objModel, cy.Year)) || cy.PerYearSetup.FertilizersAndCropYear.Any(fcy => fcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(fcy, objModel, cy.Year)) || cy.PerYearSetup.ManureAndCropYear.Any(mcy => mcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(mcy, objModel, cy.Year)) || cy.PerYearSetup.SeedsAndCropYear.Any(scy => (scy.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) || scy.Item1.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) || scy.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(scy, objModel, cy.Year)) || cy.PerYearSetup.PesticidesAndCropYear.Any(pcy => (pcy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) || pcy.Item.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) || pcy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(pcy, objModel, cy.Year)) || cy.PerYearSetup.OtherInputsAndCropYear.Any(ocy => (ocy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) || ocy.Item.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) || ocy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(ocy, objModel, cy.Year)) || cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && (o.Items.OfType<Fertilizing>().Any(of => of.Fertilizers.Any(off => off.AmountUnit.Item.Value == obj.Abbreviation)) || o.Items.OfType<ManureSpreading>().Any(om => om.Manure.Any(omm => omm.AmountUnit.Item.Value == obj.Abbreviation)) || o.Items.OfType<Seeding>().Any(os => os.Seeds.Any(oss => oss.AmountUnit.Item.Value == obj.Abbreviation || oss.SeedTreatments.Any(st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation || st.TreatedAmountUnit.Item.Value == obj.Abbreviation))) || o.Items.OfType<PestControl>().Any(op => op.Pesticides.Any(opp => opp.AmountUnit.Item.Value == obj.Abbreviation)) || o.Items.OfType<OtherOperation>().Any(oo => oo.OtherInputs.Any(ooo => ooo.AmountUnit.Item.Value == obj.Abbreviation)))) || f.ObservationsSoilTest.Any(os => IsUsed(os) && os.Nutrients.Any(n => n.Item.IsOfTypeAnd<SampleUnit>(su => su.SampleUnit1.Item.Value == obj.Abbreviation))) || f.Harvests.Any(h => IsUsed(h) && h.TotalYieldUnit.Item.Value == obj.Abbreviation)) || cy.Sales.Any(s => IsUsed(s) && s.AmountUnit.Item.Value == obj.Abbreviation) || cy.Transfers.Any(t => IsUsed(t) && t.AmountUnit.Item.Value == obj.Abbreviation) || cy.Adjustments.Any(a => IsUsed(a) && a.AmountUnit.Item.Value == obj.Abbreviation)) || objModel.Setup.Units.OfType<WeightCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.WeightAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// This follows the weight check on the volume side. It reads the second unit of harvest
        /// weights and specific gravity, PurchaseAndApplicationVolume shapes, PestControl water
        /// volume, and the Irrigating amount and first rate unit. Soil tests are not searched, and
        /// only the inventory unit is read from the preferences.
        /// </summary>
        public bool IsUsed(VolumeCustom obj, FieldManagerPRO objModel)
        {
            return objModel.Preferences.IsNotNullAnd(p => p.InventoryUnit.Item.Value == obj.Abbreviation) || objModel.Setup.Crops.Any(c => (c.HarvestWeight.IsNotNullAnd(hw => hw.Unit2.Item.Value == obj.Abbreviation) || c.InventoryUnit.IsNotNullAnd(iu => iu.Item.Value == obj.Abbreviation)) && IsUsed(c, objModel)) || objModel.Setup.Inputs.Fertilizers.Any(f => f.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit2.Item.Value == obj.Abbreviation) && IsUsed(f, objModel)) || objModel.Setup.Inputs.Manure.Any(m => m.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit2.Item.Value == obj.Abbreviation) && IsUsed(m, objModel)) || objModel.CropYears.Any(cy => cy.PerYearSetup.EquipmentAndCropYear.Any(ecy => ecy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(ecy, objModel, cy.Year)) || cy.PerYearSetup.LabourAndCropYear.Any(lcy => lcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(lcy, objModel, cy.Year)) || cy.PerYearSetup.StorageAndCropYear.Any(scy => scy.CapacityUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(scy, objModel, cy.Year)) || cy.PerYearSetup.FertilizersAndCropYear.Any(fcy => fcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(fcy, objModel, cy.Year)) || cy.PerYearSetup.ManureAndCropYear.Any(mcy => mcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(mcy, objModel, cy.Year)) || cy.PerYearSetup.SeedsAndCropYear.Any(scy => (scy.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) || scy.Item1.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) || scy.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(scy, objModel, cy.Year)) || cy.PerYearSetup.PesticidesAndCropYear.Any(pcy => (pcy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) || pcy.Item.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) || pcy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(pcy, objModel, cy.Year)) || cy.PerYearSetup.OtherInputsAndCropYear.Any(ocy => (ocy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) || ocy.Item.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) || ocy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(ocy, objModel, cy.Year)) || cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && (o.Items.OfType<Fertilizing>().Any(of => of.Fertilizers.Any(off => off.AmountUnit.Item.Value == obj.Abbreviation)) || o.Items.OfType<ManureSpreading>().Any(om => om.Manure.Any(omm => omm.AmountUnit.Item.Value == obj.Abbreviation)) || o.Items.OfType<Seeding>().Any(os => os.Seeds.Any(oss => oss.AmountUnit.Item.Value == obj.Abbreviation || oss.SeedTreatments.Any(st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation || st.TreatedAmountUnit.Item.Value == obj.Abbreviation))) || o.Items.OfType<PestControl>().Any(op => op.WaterVolumeUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) || op.Pesticides.Any(opp => opp.AmountUnit.Item.Value == obj.Abbreviation)) || o.Items.OfType<OtherOperation>().Any(oo => oo.OtherInputs.Any(ooo => ooo.AmountUnit.Item.Value == obj.Abbreviation)) || o.Items.OfType<Irrigating>().Any(oi => oi.AmountUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) || oi.RateUnit1.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))) || f.Harvests.Any(h => IsUsed(h) && h.TotalYieldUnit.Item.Value == obj.Abbreviation)) || cy.Sales.Any(s => IsUsed(s) && s.AmountUnit.Item.Value == obj.Abbreviation) || cy.Transfers.Any(t => IsUsed(t) && t.AmountUnit.Item.Value == obj.Abbreviation) || cy.Adjustments.Any(a => IsUsed(a) && a.AmountUnit.Item.Value == obj.Abbreviation)) || objModel.Setup.Units.OfType<VolumeCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.VolumeAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Area units are looked for in the preferences' land and second nutrient units, crop plant
        /// density, the default pesticide rate, per-year land totals and equipment or labour costs.
        /// They are also looked for in used operations, harvests and soil tests of every year.
        /// Irrigating rate units are shared between checks: RateUnit1 is searched by the volume and
        /// distance checks, and RateUnit2 by the area and time checks.
        /// </summary>
        public bool IsUsed(AreaCustom obj, FieldManagerPRO objModel)
        {
            return objModel.Preferences.IsNotNullAnd(p => p.LandAreaUnit.Item.Value == obj.Abbreviation || p.NutrientUnit2.Item.Value == obj.Abbreviation) || objModel.Setup.Crops.Any(c => c.OptimumPlantDensity.IsNotNullAnd(opd => opd.Unit.Item.Value == obj.Abbreviation) && IsUsed(c, objModel)) || objModel.Setup.Inputs.Pesticides.Any(p => p.DefaultApplicationRateAreaUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(p, objModel)) || objModel.CropYears.Any(cy => cy.PerYearSetup.Level1LandAndCropYear.Any(l1 => l1.TotalAreaUnit.Item.Value == obj.Abbreviation && IsUsed(l1, objModel, cy.Year)) || cy.PerYearSetup.Level2LandAndCropYear.Any(l2 => l2.TotalAreaUnit.Item.Value == obj.Abbreviation && IsUsed(l2, objModel, cy.Year)) || cy.PerYearSetup.EquipmentAndCropYear.Any(e => e.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(e, objModel, cy.Year)) || cy.PerYearSetup.LabourAndCropYear.Any(l2 => l2.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(l2, objModel, cy.Year)) || cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && (o.TotalAreaUnit.Item.Value == obj.Abbreviation || o.Items.OfType<Irrigating>().Any(oi => oi.RateUnit2.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)) || o.Items.OfType<Seeding>().Any(s => s.Seeds.Any(ss => ss.SeedTreatments.Any(st => st.TreatedAmountUnit.Item.Value == obj.Abbreviation))))) || f.Harvests.Any(h => IsUsed(h) && h.TotalAreaUnit.Item.Value == obj.Abbreviation) || f.ObservationsSoilTest.Any(os => IsUsed(os) && os.Nutrients.Any(n => n.Item is SampleUnit && ((SampleUnit)n.Item).SampleUnit2.Item.Value == obj.Abbreviation)))) || objModel.Setup.Units.OfType<AreaCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.AreaAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Distance units come from Level2Land slope lengths whose land is used, and from used
        /// operations, harvests and weather observations of every year. On those records the check
        /// reads soil moisture depth, seed depth and spacing, plant density sample length, till
        /// depth and Irrigating RateUnit1.
        /// </summary>
        public bool IsUsed(DistanceCustom obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Level2Land.Any(l2 => l2.SlopeLengthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(l2, objModel)) || objModel.CropYears.Any(cy => cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && (o.Environment.IsNotNullAnd(e => e.SoilMoistureDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)) || o.Items.OfType<Seeding>().Any(os => os.SeedDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) || os.SeedSpacingUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) || os.PlantDensity.IsNotNullAnd(pd => pd.SampleLenthUnit.Item.Value == obj.Abbreviation)) || o.Items.OfType<Tilling>().Any(ot => ot.TillDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)) || o.Items.OfType<Irrigating>().Any(oi => oi.RateUnit1.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))) || f.Harvests.Any(h => IsUsed(h) && h.Environment.IsNotNullAnd(e => e.SoilMoistureDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))) || f.ObservationsWeather.Any(ow => IsUsed(ow) && ow.AmountUnit.Item.Value == obj.Abbreviation))) || objModel.Setup.Units.OfType<DistanceCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.DistanceAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Only nozzle pressure on PestControl items of used operations is searched, followed by
        /// the conversion chain through other custom pressure units.
        /// </summary>
        public bool IsUsed(PressureCustom obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<PestControl>().Any(pc => pc.NozzlePressureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))))  || objModel.Setup.Units.OfType<PressureCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.PressureAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Time units come from manure pre-harvest intervals, pesticide re-entry and pre-harvest
        /// intervals, equipment and labour cost units, and Irrigating RateUnit2. Each setup match
        /// needs the referring entry to be used.
        /// </summary>
        public bool IsUsed(TimeCustom obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Inputs.Manure.Any(m => m.PreHarvestIntervalUnit.Item.Value == obj.Abbreviation && IsUsed(m, objModel)) || objModel.Setup.Inputs.Pesticides.Any(p => (p.ReEntryIntervalUnit.Item.Value == obj.Abbreviation || p.PreHarvestIntervalUnit.Item.Value == obj.Abbreviation) && IsUsed(p, objModel)) || objModel.CropYears.Any(cy => cy.PerYearSetup.EquipmentAndCropYear.Any(e => e.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(e, objModel, cy.Year)) || cy.PerYearSetup.LabourAndCropYear.Any(l => l.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(l, objModel, cy.Year)) || cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<Irrigating>().Any(oi => oi.RateUnit2.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))))) || objModel.Setup.Units.OfType<TimeCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.TimeAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Speed units are looked for in wind speed on operation and harvest environments, till
        /// speed on Tilling items, and the amount unit of used weather observations, followed by
        /// the conversion chain.
        /// </summary>
        public bool IsUsed(SpeedCustom obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Environment.IsNotNullAnd(e => e.WindSpeedUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)) || o.Items.OfType<Tilling>().Any(ot => ot.TillSpeedUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))) || f.Harvests.Any(h => IsUsed(h) && h.Environment.IsNotNullAnd(e => e.WindSpeedUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))) || f.ObservationsWeather.Any(ow => IsUsed(ow) && ow.AmountUnit.Item.Value == obj.Abbreviation))) || objModel.Setup.Units.OfType<SpeedCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.SpeedAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Air and soil temperature units on the environments of used operations and harvests are
        /// searched, along with weather observation amounts, followed by the conversion chain.
        /// </summary>
        public bool IsUsed(TemperatureCustom obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Environment.IsNotNullAnd(e => e.AirTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) || e.SoilTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))) || f.Harvests.Any(h => IsUsed(h) && h.Environment.IsNotNullAnd(e => e.AirTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) || e.SoilTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))) || f.ObservationsWeather.Any(ow => IsUsed(ow) && ow.AmountUnit.Item.Value == obj.Abbreviation))) || objModel.Setup.Units.OfType<TemperatureCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.TemperatureAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Units of the other kind appear only in purchase and application units of per-year seeds,
        /// pesticides and other inputs. They also appear in amounts on used seedings, pest controls
        /// and other operations, and in AnyOther soil-test items. Unlike the measured unit checks,
        /// no conversion-chain pass over other units follows.
        /// </summary>
        public bool IsUsed(OtherType obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.PerYearSetup.SeedsAndCropYear.Any(s => (s.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) || s.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(s, objModel, cy.Year)) || cy.PerYearSetup.PesticidesAndCropYear.Any(p => (p.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) || p.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(p, objModel, cy.Year)) || cy.PerYearSetup.OtherInputsAndCropYear.Any(oi => (oi.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) || oi.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(oi, objModel, cy.Year)) || cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<Seeding>().Any(os => os.Seeds.Any(oss => oss.AmountUnit.Item.Value == obj.Abbreviation || oss.SeedTreatments.Any(st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation || st.TreatedAmountUnit.Item.Value == obj.Abbreviation))) || o.Items.OfType<PestControl>().Any(pc => pc.Pesticides.Any(p => p.AmountUnit.Item.Value == obj.Abbreviation)) || o.Items.OfType<OtherOperation>().Any(oo => oo.OtherInputs.Any(oi => oi.AmountUnit.Item.Value == obj.Abbreviation))) || f.ObservationsSoilTest.Any(ost => IsUsed(ost) && ost.Nutrients.Any(n => n.Item.IsOfTypeAnd<AnyOther>(u => u.Item.Value == obj.Abbreviation)))));
        }
    }
}
