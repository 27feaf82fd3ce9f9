/*
 * Decides whether records and reference entries in a FieldManagerPRO model count as used.
 * Operations, harvests, observations and sales count when flagged for insert, or when flagged for
 * update and their RowID passes the matching ID set. Transfers and adjustments count only on
 * insert. Each setup or per-year entry is judged by scanning the model's crop years for a used
 * record, or a used intermediate entry, that refers to it by name key, item or unit abbreviation,
 * so most checks rest on the record-level checks and several call each other. The methods only
 * read the ID sets and the model, and each call rescans the model from the start.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProXml.fmx201602
{
    /// <summary>
    /// Holds optional RowID filters, one per editable record kind, and answers usage questions
    /// through overloads chosen by the argument's static type.
    /// </summary>
    public class Usage
    {
        /// <summary>
        /// Filter for updated operations: null lets every updated operation count, an empty set
        /// lets none count, and otherwise only the listed RowIDs count. Inserted operations count
        /// whatever this set holds.
        /// </summary>
        public HashSet<string> OperationIDs { get; set; }
        /// <summary>
        /// Each of the following sets applies the same null, empty or listed rule to its own record
        /// kind.
        /// </summary>
        public HashSet<string> HarvestIDs { get; set; }
        public HashSet<string> ObservationSoilTestIDs { get; set; }
        public HashSet<string> ObservationPestIDs { get; set; }
        public HashSet<string> ObservationWeatherIDs { get; set; }
        public HashSet<string> ObservationOtherIDs { get; set; }
        public HashSet<string> SaleIDs { get; set; }

        /// <summary>
        /// Insert-only rule for record kinds that carry no update filter: an inserted record counts
        /// and anything else does not.
        /// </summary>
        private bool IsUsed(CreatableType obj)
        {
            return obj.insert;
        }

        /// <summary>
        /// Insert is tested first, so an inserted record counts even when its RowID is absent from
        /// hsh. An updated record counts when hsh is null or contains its RowID; with hsh = {"A"},
        /// an update of RowID "A" counts and one of "B" does not. A record with neither flag never
        /// counts.
        /// </summary>
        private bool IsUsed(EditableType obj, HashSet<string> hsh)
        {
            if (obj.insert) return true;
            if (obj.update)
            {
                // A null set means no filter, so every updated record of this kind counts.
                if (hsh == null) return true;
                return hsh.Contains(obj.RowID);
            }
            return false;
        }

        /// <summary>
        /// Each public record overload pairs the record with its own ID set and defers to the
        /// private two-argument rule.
        /// </summary>
        public bool IsUsed(Operation obj) { return IsUsed(obj, OperationIDs); }

        public bool IsUsed(Harvest obj) { return IsUsed(obj, HarvestIDs); }

        public bool IsUsed(ObservationSoilTest obj) { return IsUsed(obj, ObservationSoilTestIDs); }

        public bool IsUsed(ObservationPest obj) { return IsUsed(obj, ObservationPestIDs); }

        public bool IsUsed(ObservationWeather obj) { return IsUsed(obj, ObservationWeatherIDs); }

        public bool IsUsed(ObservationOther obj) { return IsUsed(obj, ObservationOtherIDs); }

        public bool IsUsed(Sale obj) { return IsUsed(obj, SaleIDs); }

        /// <summary>
        /// The cast selects the private insert-only overload. Without it, overload resolution would
        /// pick this same method and recurse without end. Transfers therefore count only when
        /// inserted.
        /// </summary>
        public bool IsUsed(StorageTransfer obj) { return IsUsed(obj as CreatableType); }

        /// <summary>
        /// Same insert-only path as transfers, for the same overload reason.
        /// </summary>
        public bool IsUsed(InventoryAdjustment obj) { return IsUsed(obj as CreatableType); }

        /// <summary>
        /// A setup-level Level2Land counts when, in any crop year, a per-year entry with the same
        /// name key is used. The year is passed on, so the per-year check only looks inside that
        /// crop year.
        /// </summary>
        public bool IsUsed(Level2Land obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.PerYearSetup.Level2LandAndCropYear.Any(l2 => l2.Level2LandNameRef == obj.Level2LandNameKey && IsUsed(l2, objModel, cy.Year)));
        }

        /// <summary>
        /// Two routes make a per-year land entry used. One is a field of that year that points at
        /// it and holds at least one used record. The other is a used operation in any field of
        /// that year whose seeding was transplanted from it. The field route goes through
        /// IsUsed(Field), so a field that references the land but holds no used record does not
        /// count.
        /// </summary>
        public bool IsUsed(Level2LandAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear &&
                cy.Fields.Any(f => (f.Level2LandAndCropYearNameRef == obj.Level2LandNameRef && IsUsed(f)) ||
                    f.Operations.Any(o => IsUsed(o) && o.Items.OfType<Seeding>().Any(ss => ss.TransplantedFromRef == obj.Level2LandNameRef))));
        }

        /// <summary>
        /// A field counts when any of its operations, harvests or four observation kinds is used.
        /// The collections are tried in this order and the first hit ends the search. A field whose
        /// collections are all empty is unused.
        /// </summary>
        public bool IsUsed(Field obj)
        {
            return obj.Operations.Any(o => IsUsed(o))
                || obj.Harvests.Any(h => IsUsed(h))
                || obj.ObservationsSoilTest.Any(os => IsUsed(os))
                || obj.ObservationsPest.Any(op => IsUsed(op))
                || obj.ObservationsWeather.Any(ow => IsUsed(ow))
                || obj.ObservationsOther.Any(oo => IsUsed(oo));
        }

        /// <summary>
        /// Level-1 land entries are matched through land allocations. These are the allocations of
        /// used operations or harvests in the year, or of per-year level-2 land entries that are
        /// themselves used in the same year. Level-1 usage can therefore be inherited through
        /// level-2 land.
        /// </summary>
        public bool IsUsed(Level1LandAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear &&
                (cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.LandAllocations.Any(la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef)) ||
                    f.Harvests.Any(h => IsUsed(h) && h.LandAllocations.Any(la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef))) ||
                    cy.PerYearSetup.IsNotNullAnd(pys => pys.Level2LandAndCropYear.Any(l2 => IsUsed(l2, objModel, intYear) && l2.LandAllocations.Any(la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef)))));
        }

        /// <summary>
        /// Equipment for a year counts when its name ref appears in the equipment list of a used
        /// operation or harvest in that year; sales and storage records are not consulted.
        /// </summary>
        public bool IsUsed(EquipmentAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear && cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Equipment.Any(eq => eq == obj.EquipmentNameRef))
                || f.Harvests.Any(h => IsUsed(h) && h.Equipment.Any(eq => eq == obj.EquipmentNameRef))));
        }

        /// <summary>
        /// Same matching as equipment, but against the labour lists of used operations and harvests
        /// in the year.
        /// </summary>
        public bool IsUsed(LabourAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear && cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Labour.Any(l => l == obj.LabourNameRef))
                || f.Harvests.Any(h => IsUsed(h) && h.Labour.Any(l => l == obj.LabourNameRef))));
        }

        /// <summary>
        /// A crop counts when, in any year, a per-year crop entry with the same item is used, or a
        /// per-year storage entry whose usage list includes the item is used. Items are compared
        /// with IsSameItem, so the variety matters.
        /// </summary>
        public bool IsUsed(Crop obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.PerYearSetup.CropsAndCropYear.Any(c => IsSameItem(c.Item, obj.Item) && IsUsed(c, objModel, cy.Year))
                || cy.PerYearSetup.StorageAndCropYear.Any(s => s.Usage.Any(u => IsSameItem(u.Item, obj.Item)) && IsUsed(s, objModel, cy.Year)));
        }

        /// <summary>
        /// The per-year crop entry is matched by item against used operations, harvests, sales,
        /// transfers and adjustments of that one year. Transfers and adjustments qualify only when
        /// inserted, per their overloads.
        /// </summary>
        public bool IsUsed(CropAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear &&
                (cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && IsSameItem(o.Item, obj.Item))
                    || f.Harvests.Any(h => IsUsed(h) && IsSameItem(h.Item, obj.Item)))
                || cy.Sales.Any(s => IsUsed(s) && IsSameItem(s.Item, obj.Item))
                || cy.Transfers.Any(st => IsUsed(st) && IsSameItem(st.Item, obj.Item))
                || cy.Adjustments.Any(ia => IsUsed(ia) && IsSameItem(ia.Item, obj.Item))));
        }

        /// <summary>
        /// Compares item names with variety awareness. Null on either side never matches. A
        /// variety-qualified name matches only another variety-qualified name with equal name and
        /// variety, and a plain name matches only a plain name with equal name. Name "X" with
        /// variety "V" against plain "X" gives false, because the type test fails before any name
        /// is compared.
        /// </summary>
        public static bool IsSameItem(ItemName objThis, ItemName objThat)
        {
            if (objThis == null || objThat == null) { return false; }
            if (objThis is ItemNameAndVariety)
            {
                if (objThat is ItemNameAndVariety)
                {
                    ItemNameAndVariety objFirst = objThis as ItemNameAndVariety;
                    ItemNameAndVariety objOther = objThat as ItemNameAndVariety;
                    return objFirst.name == objOther.name && objFirst.variety == objOther.variety;
                }
                return false;
            }
            // A plain name against a variety-qualified one is rejected here, which keeps the
            // comparison symmetric in its two arguments.
            if (objThat is ItemNameAndVariety) { return false; }
            return objThis.name == objThat.name;
        }

        /// <summary>
        /// Seeds for a year count only through the seeding items of used operations whose seed
        /// items match by IsSameItem.
        /// </summary>
        public bool IsUsed(SeedAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear &&
                cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<Seeding>().Any(ss => ss.Seeds.Any(s => IsSameItem(s.Item, obj.Item))))));
        }

        /// <summary>
        /// Setup-level fertilizer is used when any year's per-year fertilizer entry with the
        /// matching name key is used in that year.
        /// </summary>
        public bool IsUsed(Fertilizer obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.PerYearSetup.FertilizersAndCropYear.Any(f => f.FertilizerNameRef == obj.FertilizerNameKey && IsUsed(f, objModel, cy.Year)));
        }

        /// <summary>
        /// The per-year fertilizer is looked up by name ref in the fertilizer lists of fertilizing
        /// items within used operations of that year.
        /// </summary>
        public bool IsUsed(FertilizerAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear &&
                cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<Fertilizing>().Any(ff => ff.Fertilizers.Any(fr => fr.FertilizerAndCropYearNameRef == obj.FertilizerNameRef)))));
        }

        /// <summary>
        /// Same two-level pattern as fertilizer: setup manure defers to its per-year entries, each
        /// judged in its own year.
        /// </summary>
        public bool IsUsed(Manure obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.PerYearSetup.ManureAndCropYear.Any(m => m.ManureNameRef == obj.ManureNameKey && IsUsed(m, objModel, cy.Year)));
        }

        /// <summary>
        /// Per-year manure counts through the manure-spreading items of used operations in that
        /// year.
        /// </summary>
        public bool IsUsed(ManureAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear &&
                cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<ManureSpreading>().Any(ms => ms.Manure.Any(m => m.ManureAndCropYearNameRef == obj.ManureNameRef)))));
        }

        /// <summary>
        /// Setup pesticide defers to the per-year pesticide entries with a matching name key, each
        /// judged in its own year.
        /// </summary>
        public bool IsUsed(Pesticide obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.PerYearSetup.PesticidesAndCropYear.Any(p => p.PesticideNameRef == obj.PesticideNameKey && IsUsed(p, objModel, cy.Year)));
        }

        /// <summary>
        /// A per-year pesticide counts in either of two places, always within used operations of
        /// that year. One is the pesticide list of a pest-control item. The other is a seed
        /// treatment inside a seeding item.
        /// </summary>
        public bool IsUsed(PesticideAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear && cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) &&
                (o.Items.OfType<PestControl>().Any(pc => pc.Pesticides.Any(p => p.PesticideAndCropYearNameRef == obj.PesticideNameRef))
                    || o.Items.OfType<Seeding>().Any(s => s.Seeds.Any(ss => ss.SeedTreatments.Any(st => st.PesticideAndCropYearNameRef == obj.PesticideNameRef)))))));
        }

        /// <summary>
        /// Other inputs for a year count through the OtherOperation items of used operations in
        /// that year, matched by name ref.
        /// </summary>
        public bool IsUsed(OtherInputAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear &&
                cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<OtherOperation>().Any(oo => oo.OtherInputs.Any(oi => oi.OtherInputAndCropYearNameRef == obj.OtherInputNameRef)))));
        }

        /// <summary>
        /// A per-year storage counts in any of these cases within the given year: it is named in a
        /// used harvest's storage list, or in a used sale's or used adjustment's storage list, or
        /// it is the source or target of a used transfer.
        /// </summary>
        public bool IsUsed(StorageAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => cy.Year == intYear
                && (cy.Fields.Any(f => f.Harvests.Any(h => IsUsed(h) && h.Storage.Any(hs => hs.StorageAndCropYearNameRef == obj.StorageNameRef)))
                || cy.Sales.Any(s => IsUsed(s) && s.Storage.Any(ss => ss.StorageAndCropYearNameRef == obj.StorageNameRef))
                || cy.Adjustments.Any(ia => IsUsed(ia) && ia.Storage.Any(ias => ias.StorageAndCropYearNameRef == obj.StorageNameRef))
                || cy.Transfers.Any(st => IsUsed(st) && (st.TransferFromRef == obj.StorageNameRef || st.TransferToRef == obj.StorageNameRef))));
        }

        /// <summary>
        /// Pests are not per-year, so every crop year is scanned. A pest counts when listed under a
        /// pesticide of a used pest-control operation, or in a used pest observation.
        /// </summary>
        public bool IsUsed(Pest obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<PestControl>().Any(pc => pc.Pesticides.Any(p => p.Pests.Any(pp => pp.PestNameRef == obj.PestNameKey))))
                || f.ObservationsPest.Any(op => IsUsed(op) && op.Pests.Any(opp => opp.PestNameRef == obj.PestNameKey))));
        }

        /// <summary>
        /// A contact counts as a supplier in any of three ways. It may supply setup manure that is
        /// itself used, or a used sale in any year. It may also be the supplier on the Item of a
        /// per-year equipment, level-1 land, level-2 land or storage entry that is used in that
        /// year. The manure branch is evaluated first, and a match there skips the crop-year scan.
        /// </summary>
        public bool IsUsed(Contact obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Inputs.Manure.Any(m => IsUsed(m, objModel) && m.Supplier == obj.ContactNameKey) ||
                   objModel.CropYears.Any(cy => cy.Sales.Any(s => IsUsed(s) && s.Supplier == obj.ContactNameKey) ||
                        cy.PerYearSetup.EquipmentAndCropYear.Any(ecy => ecy.Item.IsNotNullAnd(own => own.Supplier == obj.ContactNameKey && IsUsed(ecy, objModel, cy.Year))) ||
                        cy.PerYearSetup.Level1LandAndCropYear.Any(l1cy => l1cy.Item.IsNotNullAnd(own => own.Supplier == obj.ContactNameKey && IsUsed(l1cy, objModel, cy.Year))) ||
                        cy.PerYearSetup.Level2LandAndCropYear.Any(l2cy => l2cy.Item.IsNotNullAnd(own => own.Supplier == obj.ContactNameKey && IsUsed(l2cy, objModel, cy.Year))) ||
                        cy.PerYearSetup.StorageAndCropYear.Any(scy => scy.Item.IsNotNullAnd(own => own.Supplier == obj.ContactNameKey && IsUsed(scy, objModel, cy.Year))));
        }

        /// <summary>
        /// A nutrient counts when it appears in the nutrient list of used setup manure or used
        /// setup fertilizer, or in a sample of a used soil-test observation in any year.
        /// </summary>
        public bool IsUsed(Nutrient obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Inputs.Manure.Any(m => m.ManureNutrients.Any(n => n.ManureNutrientNameRef == obj.NutrientNameKey) && IsUsed(m, objModel)) ||
                objModel.Setup.Inputs.Fertilizers.Any(f => f.FertilizerNutrients.Any(n => n.FertilizerNutrientNameRef == obj.NutrientNameKey) && IsUsed(f, objModel)) ||
                objModel.CropYears.Any(cy => cy.Fields.Any(f => f.ObservationsSoilTest.Any(o => o.Samples.Any(s => s.Nutrients.Any(n => n.SoilNutrientNameRef == obj.NutrientNameKey) && IsUsed(o)))));
        }

        /// <summary>
        /// A custom weight unit counts by abbreviation wherever a weight unit can be stored. That
        /// covers preferences, crop harvest weight Unit1 and inventory units, pesticide units, and
        /// liquid fertilizer and manure gravity Unit1. It also covers nutrient SampleUnit1,
        /// per-year cost and purchase/application units, operation amounts, harvest yields, sales,
        /// transfers and adjustments. Apart from preferences, each reference counts only when its
        /// owner is used.
        /// </summary>
        public bool IsUsed(WeightCustom obj, FieldManagerPRO objModel)
        {
            // A preference setting keeps the unit used on its own, with no record check. The
            // closing clause handles chained units: another custom weight whose conversion factor
            // is written in this abbreviation keeps this one used while that unit is used. If B is
            // defined in terms of A, A stays used as long as B is. The abbreviation comparison
            // skips the unit itself.
            return objModel.Preferences.IsNotNullAnd(p => p.NutrientUnit1.Item.Value == obj.Abbreviation || p.InventoryUnit.Item.Value == obj.Abbreviation) ||
                objModel.Setup.Crops.Any(c => (c.HarvestWeight.IsNotNullAnd(hw => hw.Unit1.Item.Value == obj.Abbreviation) || c.InventoryUnit.IsNotNullAnd(iu => iu.Item.Value == obj.Abbreviation)) && IsUsed(c, objModel)) ||
                objModel.Setup.Inputs.Pesticides.Any(p => p.Item.IsOfTypeAnd<AnyWeightVolumeOtherOrArea>(u => u.Item.Value == obj.Abbreviation) && IsUsed(p, objModel)) ||
                objModel.Setup.Inputs.Fertilizers.Any(f => f.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit1.Item.Value == obj.Abbreviation) && IsUsed(f, objModel)) ||
                objModel.Setup.Inputs.Manure.Any(m => m.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit1.Item.Value == obj.Abbreviation) && IsUsed(m, objModel)) ||
                objModel.Setup.NutrientSetup.Nutrients.Any(n => n.Item.IsOfTypeAnd<SampleUnit>(su => su.SampleUnit1.Item.Value == obj.Abbreviation) && IsUsed(n, objModel)) ||
                objModel.CropYears.Any(cy => cy.PerYearSetup.EquipmentAndCropYear.Any(ecy => ecy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(ecy, objModel, cy.Year)) ||
                    cy.PerYearSetup.LabourAndCropYear.Any(lcy => lcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(lcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.StorageAndCropYear.Any(scy => scy.CapacityUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(scy, objModel, cy.Year)) ||
                    cy.PerYearSetup.FertilizersAndCropYear.Any(fcy => fcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(fcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.ManureAndCropYear.Any(mcy => mcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(mcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.SeedsAndCropYear.Any(scy => (scy.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) ||
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(scy, objModel, cy.Year)) ||
                    cy.PerYearSetup.PesticidesAndCropYear.Any(pcy => (pcy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) ||
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(pcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.OtherInputsAndCropYear.Any(ocy => (ocy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) ||
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(ocy, objModel, cy.Year)) ||
                    cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && (o.Items.OfType<Fertilizing>().Any(of => of.Fertilizers.Any(off => off.AmountUnit.Item.Value == obj.Abbreviation)) ||
                            o.Items.OfType<ManureSpreading>().Any(om => om.Manure.Any(omm => omm.AmountUnit.Item.Value == obj.Abbreviation)) ||
                            o.Items.OfType<Seeding>().Any(os => os.Seeds.Any(oss => oss.AmountUnit.Item.Value == obj.Abbreviation || oss.SeedTreatments.Any(st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation || st.TreatedAmountUnit.Item.Value == obj.Abbreviation))) ||
                            o.Items.OfType<PestControl>().Any(op => op.Pesticides.Any(opp => opp.AmountUnit.Item.Value == obj.Abbreviation)) ||
                            o.Items.OfType<OtherOperation>().Any(oo => oo.OtherInputs.Any(ooo => ooo.AmountUnit.Item.Value == obj.Abbreviation))))
                        || f.Harvests.Any(h => IsUsed(h) && h.TotalYieldUnit.Item.Value == obj.Abbreviation)) ||
                    cy.Sales.Any(s => IsUsed(s) && s.AmountUnit.Item.Value == obj.Abbreviation) ||
                    cy.Transfers.Any(t => IsUsed(t) && t.AmountUnit.Item.Value == obj.Abbreviation) ||
                    cy.Adjustments.Any(a => IsUsed(a) && a.AmountUnit.Item.Value == obj.Abbreviation)) ||
                    objModel.Setup.Units.OfType<WeightCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.WeightAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Mirrors the weight check with volume slots. It uses Unit2 of harvest weight and specific
        /// gravity, and the PurchaseAndApplicationVolume variant in place of the weight one. It
        /// adds pest-control water volume and irrigation amount and RateUnit1. Nutrient sample
        /// units are not searched, and among preferences only the inventory unit is.
        /// </summary>
        public bool IsUsed(VolumeCustom obj, FieldManagerPRO objModel)
        {
            // As with weight, a preference reference counts unconditionally. The closing clause
            // follows other volume units whose conversion factor refers to this abbreviation.
            return objModel.Preferences.IsNotNullAnd(p => p.InventoryUnit.Item.Value == obj.Abbreviation) ||
                objModel.Setup.Crops.Any(c => (c.HarvestWeight.IsNotNullAnd(hw => hw.Unit2.Item.Value == obj.Abbreviation) || c.InventoryUnit.IsNotNullAnd(iu => iu.Item.Value == obj.Abbreviation)) && IsUsed(c, objModel)) ||
                objModel.Setup.Inputs.Pesticides.Any(p => p.Item.IsOfTypeAnd<AnyWeightVolumeOtherOrArea>(u => u.Item.Value == obj.Abbreviation) && IsUsed(p, objModel)) ||
                objModel.Setup.Inputs.Fertilizers.Any(f => f.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit2.Item.Value == obj.Abbreviation) && IsUsed(f, objModel)) ||
                objModel.Setup.Inputs.Manure.Any(m => m.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit2.Item.Value == obj.Abbreviation) && IsUsed(m, objModel)) ||
                objModel.CropYears.Any(cy => cy.PerYearSetup.EquipmentAndCropYear.Any(ecy => ecy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(ecy, objModel, cy.Year)) ||
                    cy.PerYearSetup.LabourAndCropYear.Any(lcy => lcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(lcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.StorageAndCropYear.Any(scy => scy.CapacityUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(scy, objModel, cy.Year)) ||
                    cy.PerYearSetup.FertilizersAndCropYear.Any(fcy => fcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(fcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.ManureAndCropYear.Any(mcy => mcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(mcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.SeedsAndCropYear.Any(scy => (scy.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) ||
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(scy, objModel, cy.Year)) ||
                    cy.PerYearSetup.PesticidesAndCropYear.Any(pcy => (pcy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) ||
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(pcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.OtherInputsAndCropYear.Any(ocy => (ocy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) ||
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)) && IsUsed(ocy, objModel, cy.Year)) ||
                    cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && (o.Items.OfType<Fertilizing>().Any(of => of.Fertilizers.Any(off => off.AmountUnit.Item.Value == obj.Abbreviation)) ||
                            o.Items.OfType<ManureSpreading>().Any(om => om.Manure.Any(omm => omm.AmountUnit.Item.Value == obj.Abbreviation)) ||
                            o.Items.OfType<Seeding>().Any(os => os.Seeds.Any(oss => oss.AmountUnit.Item.Value == obj.Abbreviation || oss.SeedTreatments.Any(st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation || st.TreatedAmountUnit.Item.Value == obj.Abbreviation))) ||
                            o.Items.OfType<PestControl>().Any(op => op.WaterVolumeUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) || op.Pesticides.Any(opp => opp.AmountUnit.Item.Value == obj.Abbreviation)) ||
                            o.Items.OfType<OtherOperation>().Any(oo => oo.OtherInputs.Any(ooo => ooo.AmountUnit.Item.Value == obj.Abbreviation)) ||
                            o.Items.OfType<Irrigating>().Any(oi => oi.AmountUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) || oi.RateUnit1.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))))
                        || f.Harvests.Any(h => IsUsed(h) && h.TotalYieldUnit.Item.Value == obj.Abbreviation)) ||
                    cy.Sales.Any(s => IsUsed(s) && s.AmountUnit.Item.Value == obj.Abbreviation) ||
                    cy.Transfers.Any(t => IsUsed(t) && t.AmountUnit.Item.Value == obj.Abbreviation) ||
                    cy.Adjustments.Any(a => IsUsed(a) && a.AmountUnit.Item.Value == obj.Abbreviation)) ||
                    objModel.Setup.Units.OfType<VolumeCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.VolumeAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Area units are matched in the land-area and NutrientUnit2 preferences, crop optimum
        /// plant density, and pesticide units of the area or mixed kind. They are also matched in
        /// nutrient SampleUnit2, per-year land totals, equipment and labour cost units, operation
        /// and harvest total areas, irrigation RateUnit2 and the treated amount of seed treatments.
        /// </summary>
        public bool IsUsed(AreaCustom obj, FieldManagerPRO objModel)
        {
            // Per-year land entries are judged with their own year-scoped checks, so a land total
            // in a year where that land is unused does not count.
            return objModel.Preferences.IsNotNullAnd(p => p.LandAreaUnit.Item.Value == obj.Abbreviation || p.NutrientUnit2.Item.Value == obj.Abbreviation) ||
                objModel.Setup.Crops.Any(c => c.OptimumPlantDensity.IsNotNullAnd(opd => opd.Unit.Item.Value == obj.Abbreviation) && IsUsed(c, objModel)) ||
                objModel.Setup.Inputs.Pesticides.Any(p => (p.Item.IsOfTypeAnd<AnyArea>(u => u.Item.Value == obj.Abbreviation) ||
                    p.Item.IsOfTypeAnd<AnyWeightVolumeOtherOrArea>(u => u.Item.Value == obj.Abbreviation)) && IsUsed(p, objModel)) ||
                objModel.Setup.NutrientSetup.Nutrients.Any(n => n.Item.IsOfTypeAnd<SampleUnit>(su => su.SampleUnit2.Item.Value == obj.Abbreviation) && IsUsed(n, objModel)) ||
                objModel.CropYears.Any(cy => cy.PerYearSetup.Level1LandAndCropYear.Any(l1 => l1.TotalAreaUnit.Item.Value == obj.Abbreviation && IsUsed(l1, objModel, cy.Year)) ||
                    cy.PerYearSetup.Level2LandAndCropYear.Any(l2 => l2.TotalAreaUnit.Item.Value == obj.Abbreviation && IsUsed(l2, objModel, cy.Year)) ||
                    cy.PerYearSetup.EquipmentAndCropYear.Any(e => e.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(e, objModel, cy.Year)) ||
                    cy.PerYearSetup.LabourAndCropYear.Any(l => l.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(l, objModel, cy.Year)) ||
                    cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && (o.TotalAreaUnit.Item.Value == obj.Abbreviation ||
                            o.Items.OfType<Irrigating>().Any(oi => oi.RateUnit2.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)) ||
                            o.Items.OfType<Seeding>().Any(s => s.Seeds.Any(ss => ss.SeedTreatments.Any(st => st.TreatedAmountUnit.Item.Value == obj.Abbreviation))))) ||
                        f.Harvests.Any(h => IsUsed(h) && h.TotalAreaUnit.Item.Value == obj.Abbreviation)))
                || objModel.Setup.Units.OfType<AreaCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.AreaAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Distance units count through setup level-2 land slope length and operation or harvest
        /// soil-moisture depth. They also count through seeding depth, spacing and plant-density
        /// sample length, tilling depth, irrigation RateUnit1 and weather observation amounts, each
        /// only on a used owner.
        /// </summary>
        public bool IsUsed(DistanceCustom obj, FieldManagerPRO objModel)
        {
            // The land branch uses the setup-level Level2Land check, which looks across all years.
            // Irrigation RateUnit1 is also searched by the volume check, so that slot can keep
            // either a distance or a volume unit used.
            return objModel.Setup.Level2Land.Any(l2 => l2.SlopeLengthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(l2, objModel))
                || objModel.CropYears.Any(cy => cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) &&
                    (o.Environment.IsNotNullAnd(e => e.SoilMoistureDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)) ||
                        o.Items.OfType<Seeding>().Any(os => os.SeedDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) || os.SeedSpacingUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) || os.PlantDensity.IsNotNullAnd(pd => pd.SampleLenthUnit.Item.Value == obj.Abbreviation)) ||
                        o.Items.OfType<Tilling>().Any(ot => ot.TillDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)) ||
                        o.Items.OfType<Irrigating>().Any(oi => oi.RateUnit1.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))))
                    || f.Harvests.Any(h => IsUsed(h) && h.Environment.IsNotNullAnd(e => e.SoilMoistureDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))) ||
                    f.ObservationsWeather.Any(ow => IsUsed(ow) && ow.AmountUnit.Item.Value == obj.Abbreviation)))
                || objModel.Setup.Units.OfType<DistanceCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.DistanceAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Pressure units are found only as the nozzle pressure of pest-control items in used
        /// operations, plus the chained-unit clause.
        /// </summary>
        public bool IsUsed(PressureCustom obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<PestControl>().Any(pc => pc.NozzlePressureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))))
                || objModel.Setup.Units.OfType<PressureCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.PressureAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Time units count through setup manure pre-harvest intervals and pesticide re-entry and
        /// pre-harvest intervals. They also count through per-year equipment and labour cost units
        /// and irrigation RateUnit2, alongside the chained-unit clause.
        /// </summary>
        public bool IsUsed(TimeCustom obj, FieldManagerPRO objModel)
        {
            // Manure and pesticide intervals count only when the owning setup entry passes its own
            // usage check. Irrigation RateUnit2 is also searched by the area check.
            return objModel.Setup.Inputs.Manure.Any(m => m.PreHarvestIntervalUnit.Item.Value == obj.Abbreviation && IsUsed(m, objModel))
                || objModel.Setup.Inputs.Pesticides.Any(p => (p.ReEntryIntervalUnit.Item.Value == obj.Abbreviation || p.PreHarvestIntervalUnit.Item.Value == obj.Abbreviation) && IsUsed(p, objModel))
                || objModel.CropYears.Any(cy => cy.PerYearSetup.EquipmentAndCropYear.Any(e => e.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(e, objModel, cy.Year)) ||
                    cy.PerYearSetup.LabourAndCropYear.Any(l => l.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(l, objModel, cy.Year)) ||
                    cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Items.OfType<Irrigating>().Any(oi => oi.RateUnit2.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))))
                || objModel.Setup.Units.OfType<TimeCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.TimeAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Speed units come from the wind speed in operation or harvest environments, from tilling
        /// speed, and from weather observation amounts.
        /// </summary>
        public bool IsUsed(SpeedCustom obj, FieldManagerPRO objModel)
        {
            // Weather observation amounts are also searched by the distance and temperature
            // checks, and the match is by abbreviation text alone.
            return objModel.CropYears.Any(cy => cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) &&
                (o.Environment.IsNotNullAnd(e => e.WindSpeedUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)) ||
                    o.Items.OfType<Tilling>().Any(ot => ot.TillSpeedUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))) ||
                    f.Harvests.Any(h => IsUsed(h) && h.Environment.IsNotNullAnd(e => e.WindSpeedUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))
                || f.ObservationsWeather.Any(ow => IsUsed(ow) && ow.AmountUnit.Item.Value == obj.Abbreviation)))
            || objModel.Setup.Units.OfType<SpeedCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.SpeedAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Temperature units count through air or soil temperature in the environment of used
        /// operations and harvests, or through used weather observation amounts, plus the
        /// chained-unit clause.
        /// </summary>
        public bool IsUsed(TemperatureCustom obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && o.Environment.IsNotNullAnd(e => e.AirTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) || e.SoilTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))
                    || f.Harvests.Any(h => IsUsed(h) && h.Environment.IsNotNullAnd(e => e.AirTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) || e.SoilTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))
                || f.ObservationsWeather.Any(ow => IsUsed(ow) && ow.AmountUnit.Item.Value == obj.Abbreviation)))
            || objModel.Setup.Units.OfType<TemperatureCustom>().Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.TemperatureAbbrev.Value == obj.Abbreviation && IsUsed(u, objModel));
        }

        /// <summary>
        /// Other-type units have no chained-unit clause. They count through nutrient
        /// SampleUnitOther settings and pesticide units of the mixed kind. They also count through
        /// the Unit or Any variants of per-year seed, pesticide and other-input units, and through
        /// amounts in seeding, pest-control and other-operation items of used operations.
        /// </summary>
        public bool IsUsed(OtherType obj, FieldManagerPRO objModel)
        {
            // The anonymous delegates let IsOfTypeAnd infer its type argument from the declared
            // parameter type, in place of the explicit type arguments used in the other unit
            // checks.
            return objModel.Setup.NutrientSetup.Nutrients.Any(n => n.Item.IsOfTypeAnd(delegate (SampleUnitOther su) { return su.Unit.Item.Value == obj.Abbreviation; }) && IsUsed(n, objModel))
                || objModel.Setup.Inputs.Pesticides.Any(p => p.Item.IsOfTypeAnd(delegate (AnyWeightVolumeOtherOrArea u) { return u.Item.Value == obj.Abbreviation; }) && IsUsed(p, objModel))
                || objModel.CropYears.Any(cy => cy.PerYearSetup.SeedsAndCropYear.Any(s => (s.Item1.IsOfTypeAnd(delegate (PurchaseAndApplicationUnit pa) { return pa.Unit.Item.Value == obj.Abbreviation; })
                        || s.Item1.IsOfTypeAnd(delegate (PurchaseAndApplicationAny pa) { return pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation; })) && IsUsed(s, objModel, cy.Year)) ||
                        cy.PerYearSetup.PesticidesAndCropYear.Any(p => (p.Item.IsOfTypeAnd(delegate (PurchaseAndApplicationUnit pa) { return pa.Unit.Item.Value == obj.Abbreviation; })
                            || p.Item.IsOfTypeAnd(delegate (PurchaseAndApplicationAny pa) { return pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation; })) && IsUsed(p, objModel, cy.Year)) ||
                        cy.PerYearSetup.OtherInputsAndCropYear.Any(oi => (oi.Item.IsOfTypeAnd(delegate (PurchaseAndApplicationUnit pa) { return pa.Unit.Item.Value == obj.Abbreviation; })
                            || oi.Item.IsOfTypeAnd(delegate (PurchaseAndApplicationAny pa) { return pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation; })) && IsUsed(oi, objModel, cy.Year)) ||
                        cy.Fields.Any(f => f.Operations.Any(o => IsUsed(o) && (o.Items.OfType<Seeding>().Any(os => os.Seeds.Any(oss => oss.AmountUnit.Item.Value == obj.Abbreviation || oss.SeedTreatments.Any(st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation || st.TreatedAmountUnit.Item.Value == obj.Abbreviation))) ||
                            o.Items.OfType<PestControl>().Any(pc => pc.Pesticides.Any(p => p.AmountUnit.Item.Value == obj.Abbreviation)) ||
                            o.Items.OfType<OtherOperation>().Any(oo => oo.OtherInputs.Any(oi => oi.AmountUnit.Item.Value == obj.Abbreviation))))));
        }
    }
}
