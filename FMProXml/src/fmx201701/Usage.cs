/*
 * Decides whether parts of a FieldManagerPRO model are referenced by records that are being
 * inserted or updated. The base test is on activity records: a creatable record counts when its
 * insert flag is set, and an editable one counts when inserted, or when updated and its RowID
 * passes the matching ID set. Per-year entries, such as a fertilizer or storage for a given year,
 * count when a counting operation, harvest, sale, transfer, adjustment or observation of that year
 * names them. Most setup records count when a per-year entry pointing to them counts in its own
 * year. Custom units count when a counting record, a preference or another counting unit of the
 * same kind uses their abbreviation. The seven ID sets are the only state, and every query walks
 * the model again with no caching.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProXml.fmx201701
{
    /// <summary>
    /// Holds optional RowID filters for updated records and answers IsUsed queries against a model
    /// passed in on each call. Since no other state is kept, one instance can answer any number of
    /// queries, on the same model or on different ones.
    /// </summary>
    public class Usage
    {
        /// <summary>
        /// RowIDs of updated operations that count as used. While null, which is the default since
        /// nothing here assigns it, every updated operation counts. Once set, an updated operation
        /// counts only if its RowID is in the set, so an empty set admits no update-only
        /// operations. Inserted operations count either way.
        /// </summary>
        public HashSet<string> OperationIDs { get; set; }
        /// <summary>
        /// Same filter rule as OperationIDs, applied to harvests.
        /// </summary>
        public HashSet<string> HarvestIDs { get; set; }
        /// <summary>
        /// Same filter rule, applied to soil-test observations. These feed the field check and the
        /// nutrient check.
        /// </summary>
        public HashSet<string> ObservationSoilTestIDs { get; set; }
        /// <summary>
        /// Same filter rule, applied to pest observations. These feed the field check and the pest
        /// check.
        /// </summary>
        public HashSet<string> ObservationPestIDs { get; set; }
        /// <summary>
        /// Same filter rule, applied to weather observations. Their AmountUnit is matched by the
        /// distance, speed and temperature unit checks.
        /// </summary>
        public HashSet<string> ObservationWeatherIDs { get; set; }
        /// <summary>
        /// Same filter rule, applied to other observations. In this class they are read only by the
        /// field check.
        /// </summary>
        public HashSet<string> ObservationOtherIDs { get; set; }
        /// <summary>
        /// Same filter rule, applied to sales. Sales are held per crop year rather than per field.
        /// </summary>
        public HashSet<string> SaleIDs { get; set; }

        /// <summary>
        /// Insert-only rule for records that have no update path here. No ID set is consulted, so
        /// only the insert flag decides. Storage transfers and inventory adjustments reach this
        /// through an explicit cast.
        /// </summary>
        bool IsUsed(CreatableType obj)
        {
            return obj.insert;
        }

        /// <summary>
        /// Core rule shared by the editable kinds. An insert takes priority: an inserted record
        /// counts even if its RowID is missing from hsh. For an update-only record, a null hsh
        /// means no filtering and a non-null hsh decides by membership. For example, with hsh =
        /// {"A"}, an updated record whose RowID is "B" yields false. A record with neither flag set
        /// never counts.
        /// </summary>
        bool IsUsed(EditableType obj, HashSet<string> hsh)
        {
            if (obj.insert) return true;
            if (obj.update)
            {
                // A null set means the caller gave no filter for this kind, so every updated
                // record is accepted.
                if (hsh == null) { return true; }
                return hsh.Contains(obj.RowID);
            }
            return false;
        }

        /// <summary>
        /// Each typed overload below picks the ID set for its kind. The static type of the argument
        /// therefore chooses the filter at compile time.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.Operation obj)
        {
            return IsUsed(obj, OperationIDs);
        }

        public bool IsUsed(FMProXml.fmx201701.Harvest obj)
        {
            return IsUsed(obj, HarvestIDs);
        }

        public bool IsUsed(FMProXml.fmx201701.ObservationSoilTest obj)
        {
            return IsUsed(obj, ObservationSoilTestIDs);
        }

        public bool IsUsed(FMProXml.fmx201701.ObservationPest obj)
        {
            return IsUsed(obj, ObservationPestIDs);
        }

        public bool IsUsed(FMProXml.fmx201701.ObservationWeather obj)
        {
            return IsUsed(obj, ObservationWeatherIDs);
        }

        public bool IsUsed(FMProXml.fmx201701.ObservationOther obj)
        {
            return IsUsed(obj, ObservationOtherIDs);
        }

        public bool IsUsed(FMProXml.fmx201701.Sale obj)
        {
            return IsUsed(obj, SaleIDs);
        }

        /// <summary>
        /// Transfers have no ID set. The cast selects the insert-only overload, so only the insert
        /// flag of a transfer is read.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.StorageTransfer obj)
        {
            return IsUsed((CreatableType)obj);
        }

        /// <summary>
        /// Adjustments follow the same insert-only rule as transfers.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.InventoryAdjustment obj)
        {
            return IsUsed((CreatableType)obj);
        }

        /// <summary>
        /// A second-level land record counts if, in some crop year, the per-year entry whose
        /// Level2LandNameRef equals this key counts for that same year. The inner call scans all
        /// crop years again but filters on cy.Year, which keeps the pairing to the matching year.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.Level2Land obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                cy => cy.PerYearSetup.Level2LandAndCropYear.Any(
                    l2 => l2.Level2LandNameRef == obj.Level2LandNameKey && IsUsed(l2, objModel, cy.Year)
                )
            );
        }

        /// <summary>
        /// A per-year second-level land entry counts in intYear in two cases. One is a field of
        /// that year that points to it by name and has any counting activity. The other is a
        /// counting operation of that year whose Seeding item records plants as transplanted from
        /// it. Entries are matched by name reference, not by object identity.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.Level2LandAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(
                cy => cy.Year == intYear && (
                cy.Fields.Any(
                    f => (f.Level2LandAndCropYearNameRef == obj.Level2LandNameRef && IsUsed(f)) || f.Operations.Any(
                        o => IsUsed(o) && o.Items.OfType<FMProXml.fmx201701.Seeding>().Any(
                            ss => ss.TransplantedFromRef == obj.Level2LandNameRef)))));
        }

        /// <summary>
        /// A field counts if any of its operations, harvests or four observation lists counts under
        /// the ID-set rules. A field whose records are all unchanged yields false. Sales, transfers
        /// and adjustments belong to the crop year, not to the field, so they play no part here.
        /// </summary>
        public bool IsUsed(Field obj)
        {
            return obj.Operations.Any(o => IsUsed(o)) ||
                obj.Harvests.Any(h => IsUsed(h)) ||
                obj.ObservationsSoilTest.Any(os => IsUsed(os)) ||
                obj.ObservationsPest.Any(op => IsUsed(op)) ||
                obj.ObservationsWeather.Any(ow => IsUsed(ow)) ||
                obj.ObservationsOther.Any(oo => IsUsed(oo));
        }

        /// <summary>
        /// A per-year first-level land entry counts in intYear when a counting operation or harvest
        /// of that year allocates land to it. It also counts when a counting second-level entry of
        /// that year has a land allocation naming it. That second route goes through the
        /// second-level per-year check, so the chain is: field activity, then second-level entry,
        /// then the first-level allocation.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.Level1LandAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(
                cy => cy.Year == intYear && (cy.Fields.Any(
                    f => f.Operations.Any(
                        o => IsUsed(o) && o.LandAllocations.Any(
                            la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef))
                || f.Harvests.Any(
                    h => IsUsed(h) && h.LandAllocations.Any(
                        la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef))) 
                || cy.PerYearSetup.IsNotNullAnd(
                    pys => pys.Level2LandAndCropYear.Any(
                        l2 => IsUsed(l2, objModel, intYear) && l2.LandAllocations.Any(
                            la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef)))));
        }

        /// <summary>
        /// Per-year equipment counts in intYear when a counting operation or harvest of that year
        /// lists its name reference in the activity's Equipment list. Observations, sales,
        /// transfers and adjustments are not examined.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.EquipmentAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(
                cy => cy.Year == intYear && cy.Fields.Any(
                    f => f.Operations.Any(
                        o => IsUsed(o) && o.Equipment.Any(
                            eq => eq == obj.EquipmentNameRef)) 
                        || f.Harvests.Any(
                            h => IsUsed(h) && h.Equipment.Any(
                                eq => eq == obj.EquipmentNameRef))));
        }

        /// <summary>
        /// Mirrors the equipment check, matching each counting operation's and harvest's Labour
        /// list against LabourNameRef.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.LabourAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(
                cy => cy.Year == intYear && cy.Fields.Any(
                    f => f.Operations.Any(
                        o => IsUsed(o) && o.Labour.Any(
                            l => l == obj.LabourNameRef)) 
                        || f.Harvests.Any(
                            h => IsUsed(h) && h.Labour.Any(
                                l => l == obj.LabourNameRef))));
        }

        /// <summary>
        /// A setup crop is tried against every crop year in two ways. In the first, a per-year crop
        /// entry with the same item counts in that year. In the second, a per-year storage entry
        /// lists the item in its Usage and the storage entry itself counts in that year. Items are
        /// compared with IsSameItem, so name and variety decide, not object identity.
        /// </summary>
        public bool IsUsed(Crop obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                cy => cy.PerYearSetup.CropsAndCropYear.Any(
                        c => IsSameItem(c.Item, obj.Item) && IsUsed(c, objModel, cy.Year)) ||
                      cy.PerYearSetup.StorageAndCropYear.Any(
                        s => s.Usage.Any(
                            u => IsSameItem(u.Item, obj.Item)) && IsUsed(s, objModel, cy.Year)
                        ));
        }

        /// <summary>
        /// A per-year crop entry counts in intYear when a counting operation, harvest, sale,
        /// transfer or adjustment of that year carries the same item. Transfers and adjustments go
        /// through the insert-only overload, so only inserted ones can match.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.CropAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(
                cy => cy.Year == intYear && (cy.Fields.Any(
                    f => f.Operations.Any(
                        o => IsUsed(o) && IsSameItem(o.Item, obj.Item))
                        || f.Harvests.Any(
                            h => IsUsed(h) && IsSameItem(h.Item, obj.Item))) ||
                cy.Sales.Any(
                    s => IsUsed(s) && IsSameItem(s.Item, obj.Item)) ||
                cy.Transfers.Any(
                    st => IsUsed(st) && IsSameItem(st.Item, obj.Item)) ||
                cy.Adjustments.Any(
                    ia => IsUsed(ia) && IsSameItem(ia.Item, obj.Item))));
        }

        /// <summary>
        /// Item equality used by the crop and seed checks. It is never a match when either side is
        /// null. A name-and-variety item matches only another name-and-variety item with equal name
        /// and variety, and a plain item matches only a plain item with equal name. Example: plain
        /// "Wheat" against ("Wheat", "Red") gives false even though the names agree. Because the
        /// method is static, it reads no ID sets.
        /// </summary>
        public static bool IsSameItem(FMProXml.fmx201701.ItemName objThis, FMProXml.fmx201701.ItemName objThat)
        {
            if (objThis == null || objThat == null) { return false; }
            if (objThis is ItemNameAndVariety)
            {
                if (objThat is ItemNameAndVariety)
                {
                    ItemNameAndVariety a = objThis as ItemNameAndVariety;
                    ItemNameAndVariety b = objThat as ItemNameAndVariety;
                    return a.name == b.name && a.variety == b.variety;
                }
                return false;
            }
            // Only a plain objThis reaches this line. Rejecting a name-and-variety objThat here
            // keeps the test symmetric, so swapping the two arguments never changes the result.
            if (objThat is ItemNameAndVariety) { return false; }
            return objThis.name == objThat.name;
        }

        /// <summary>
        /// A per-year seed entry counts in intYear when a counting operation of that year has a
        /// Seeding item whose Seeds include the same item. Seed treatments are not looked at here;
        /// the pesticide check examines them instead.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.SeedAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(
                cy => cy.Year == intYear && cy.Fields.Any(
                    f => f.Operations.Any(
                        o => IsUsed(o) && o.Items.OfType<FMProXml.fmx201701.Seeding>().Any(
                            ss => ss.Seeds.Any(
                                s => IsSameItem(s.Item, obj.Item))))));
        }

        /// <summary>
        /// A setup fertilizer counts if, in some year, its per-year entry (matched by name key)
        /// counts in that year. Manure, pesticide and most later setup kinds use this same
        /// key-to-per-year pattern.
        /// </summary>
        public bool IsUsed(Fertilizer obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                cy => cy.PerYearSetup.FertilizersAndCropYear.Any(
                    f => f.FertilizerNameRef == obj.FertilizerNameKey && IsUsed(f, objModel, cy.Year)));
        }

        /// <summary>
        /// Per-year fertilizer counts in intYear when a counting operation of that year has a
        /// Fertilizing item listing it. OfType skips the operation's other item kinds, so an
        /// operation with no Fertilizing item never matches.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.FertilizerAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(
                cy => cy.Year == intYear && cy.Fields.Any(
                    f => f.Operations.Any(
                        o => IsUsed(o) && o.Items.OfType<FMProXml.fmx201701.Fertilizing>().Any(
                            ff => ff.Fertilizers.Any(
                                fr => fr.FertilizerAndCropYearNameRef == obj.FertilizerNameRef)))));
        }

        /// <summary>
        /// Same key-to-per-year pattern, for manure.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.Manure obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                cy => cy.PerYearSetup.ManureAndCropYear.Any(
                    m => m.ManureNameRef == obj.ManureNameKey && IsUsed(m, objModel, cy.Year)));
        }

        /// <summary>
        /// Per-year manure counts in intYear when a counting operation of that year has a
        /// ManureSpreading item that lists it by name reference.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.ManureAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(
                cy => cy.Year == intYear && cy.Fields.Any(
                    f => f.Operations.Any(
                        o => IsUsed(o) && o.Items.OfType<FMProXml.fmx201701.ManureSpreading>().Any(
                            ms => ms.Manure.Any(
                                m => m.ManureAndCropYearNameRef == obj.ManureNameRef)))));
        }

        /// <summary>
        /// Same key-to-per-year pattern, for pesticides.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.Pesticide obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                cy => cy.PerYearSetup.PesticidesAndCropYear.Any(
                    p => p.PesticideNameRef == obj.PesticideNameKey && IsUsed(p, objModel, cy.Year)));
        }

        /// <summary>
        /// A per-year pesticide has two routes within one counting operation of intYear. It can be
        /// named in a PestControl item, or used as a seed treatment inside a Seeding item. Either
        /// route is enough.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.PesticideAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(
                cy => cy.Year == intYear && cy.Fields.Any(
                    f => f.Operations.Any(
                        o => IsUsed(o) && (o.Items.OfType<FMProXml.fmx201701.PestControl>().Any(
                            pc => pc.Pesticides.Any(
                                p => p.PesticideAndCropYearNameRef == obj.PesticideNameRef)) ||
                              o.Items.OfType<FMProXml.fmx201701.Seeding>().Any(
                                s => s.Seeds.Any(
                                    ss=> ss.SeedTreatments.Any(
                                        st=>st.PesticideAndCropYearNameRef==obj.PesticideNameRef)))))));
        }

        /// <summary>
        /// Per-year other input counts in intYear when a counting operation of that year has an
        /// OtherOperation item listing it.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.OtherInputAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(
                cy => cy.Year == intYear && cy.Fields.Any(
                    f => f.Operations.Any(
                        o => IsUsed(o) && o.Items.OfType<FMProXml.fmx201701.OtherOperation>().Any(
                            oo => oo.OtherInputs.Any(
                                oi => oi.OtherInputAndCropYearNameRef == obj.OtherInputNameRef)))));
        }

        /// <summary>
        /// Per-year storage counts in intYear when it is named by the Storage lines of a counting
        /// harvest, sale or adjustment of that year. It also counts when it is either the source or
        /// the destination of a counting transfer. Adjustments and transfers follow the insert-only
        /// rule.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.StorageAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(
                cy => cy.Year == intYear && (cy.Fields.Any(
                    f => f.Harvests.Any(
                        h => IsUsed(h) && h.Storage.Any(
                            hs => hs.StorageAndCropYearNameRef == obj.StorageNameRef)))
                || cy.Sales.Any(
                    s => IsUsed(s) && s.Storage.Any(
                        ss => ss.StorageAndCropYearNameRef == obj.StorageNameRef))
                || cy.Adjustments.Any(
                    ia => IsUsed(ia) && ia.Storage.Any(
                        ias => ias.StorageAndCropYearNameRef == obj.StorageNameRef))
                || cy.Transfers.Any(
                    st => IsUsed(st) && (st.TransferFromRef == obj.StorageNameRef || st.TransferToRef == obj.StorageNameRef))));
        }

        /// <summary>
        /// Pests have no per-year entry, so this check spans every crop year with no year filter. A
        /// pest counts when a counting operation's PestControl targets it through some pesticide
        /// line, or when a counting pest observation lists it.
        /// </summary>
        public bool IsUsed(Pest obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                cy => cy.Fields.Any(
                    f => f.Operations.Any(
                        o => IsUsed(o) && o.Items.OfType<FMProXml.fmx201701.PestControl>().Any(
                            pc => pc.Pesticides.Any(
                                p => p.Pests.Any(
                                    pp => pp.PestNameRef == obj.PestNameKey))))
                        || f.ObservationsPest.Any(
                            op => IsUsed(op) && op.Pests.Any(
                                opp => opp.PestNameRef == obj.PestNameKey))));
        }

        /// <summary>
        /// A contact counts as the supplier of a counting setup manure, of a counting sale in any
        /// year, or of the Item on a per-year equipment, land or storage entry that counts in that
        /// year. In the per-year lambdas the supplier comparison comes before IsUsed, so the nested
        /// scan runs only for entries naming this contact. For manure the order is reversed.
        /// </summary>
        public bool IsUsed(Contact obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Inputs.Manure.Any(m => IsUsed(m, objModel) && m.Supplier == obj.ContactNameKey) 
                || objModel.CropYears.Any(
                    cy => cy.Sales.Any(s => IsUsed(s) && s.Supplier == obj.ContactNameKey) 
                    || cy.PerYearSetup.EquipmentAndCropYear.Any(ecy => ecy.Item.IsNotNullAnd(own => own.Supplier == obj.ContactNameKey && IsUsed(ecy, objModel, cy.Year)))
                    || cy.PerYearSetup.Level1LandAndCropYear.Any(l1cy => l1cy.Item.IsNotNullAnd(own => own.Supplier == obj.ContactNameKey && IsUsed(l1cy, objModel, cy.Year)))
                    || cy.PerYearSetup.Level2LandAndCropYear.Any(l2cy => l2cy.Item.IsNotNullAnd(own => own.Supplier == obj.ContactNameKey && IsUsed(l2cy, objModel, cy.Year)))
                    || cy.PerYearSetup.StorageAndCropYear.Any(scy => scy.Item.IsNotNullAnd(own => own.Supplier == obj.ContactNameKey && IsUsed(scy, objModel, cy.Year))));
        }

        /// <summary>
        /// A nutrient counts when a counting manure or fertilizer lists it in its makeup, or when a
        /// counting soil test has a sample reporting it. Manure and fertilizer usage is itself
        /// derived from their per-year entries, so a nutrient found only on an unused fertilizer
        /// does not count.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.Nutrient obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Inputs.Manure.Any(
                m => m.ManureNutrients.Any(n => n.ManureNutrientNameRef == obj.NutrientNameKey) && IsUsed(m, objModel)) ||
                objModel.Setup.Inputs.Fertilizers.Any(
                    f => f.FertilizerNutrients.Any(n => n.FertilizerNutrientNameRef == obj.NutrientNameKey) && IsUsed(f, objModel)) ||
                objModel.CropYears.Any(
                    cy => cy.Fields.Any(
                        f => f.ObservationsSoilTest.Any(
                            o => o.Samples.Any(
                                s => s.Nutrients.Any(
                                    n => n.SoilNutrientNameRef == obj.NutrientNameKey) && IsUsed(o)))));
        }

        /// <summary>
        /// A custom weight unit counts when its abbreviation appears in a slot that names a weight
        /// and the owning record counts. The slots are checked in this order: preferences, setup
        /// crops, pesticides, the specific gravity of liquid fertilizer and manure, nutrient sample
        /// units, per-year cost, capacity and purchase units, and then amounts on counting
        /// operations, harvests, sales, transfers and adjustments in any year.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.WeightCustom obj, FieldManagerPRO objModel)
        {
            // The Preferences clause has no IsUsed condition attached, so a weight set there as
            // the nutrient or inventory unit counts regardless of activity. The final clause
            // follows conversion chains. For example, if custom "bag" converts via custom "sack"
            // and "bag" is used by a counting sale, then "sack" counts as well. The Abbreviation
            // inequality skips the unit itself, so a unit is never tested through its own
            // conversion.
            return objModel.Preferences.IsNotNullAnd(p => p.NutrientUnit1.Item.Value == obj.Abbreviation || p.InventoryUnit.Item.Value == obj.Abbreviation) ||
                objModel.Setup.Crops.Any(
                    c => (c.HarvestWeight.IsNotNullAnd(hw => hw.Unit1.Item.Value == obj.Abbreviation) || c.InventoryUnit.IsNotNullAnd(iu => iu.Item.Value == obj.Abbreviation)) && IsUsed(c, objModel)) ||
                objModel.Setup.Inputs.Pesticides.Any(
                    p => p.Item.IsOfTypeAnd<FMProXml.fmx201701.AnyWeightVolumeOtherOrArea>(u => u.Item.Value == obj.Abbreviation) && IsUsed(p, objModel)) ||
                objModel.Setup.Inputs.Fertilizers.Any(
                    f => f.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit1.Item.Value == obj.Abbreviation) && IsUsed(f, objModel)) ||
                objModel.Setup.Inputs.Manure.Any(
                    m => m.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit1.Item.Value == obj.Abbreviation) && IsUsed(m, objModel)) ||
                objModel.Setup.NutrientSetup.Nutrients.Any(
                    n => n.Item.IsOfTypeAnd<FMProXml.fmx201701.SampleUnit>(su => su.SampleUnit1.Item.Value == obj.Abbreviation) && IsUsed(n, objModel)) ||
                objModel.CropYears.Any(
                    cy => cy.PerYearSetup.EquipmentAndCropYear.Any(
                        ecy => ecy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(ecy, objModel, cy.Year)) ||
                    cy.PerYearSetup.LabourAndCropYear.Any(
                        lcy => lcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(lcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.StorageAndCropYear.Any(
                        scy => scy.CapacityUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(scy, objModel, cy.Year)) ||
                    cy.PerYearSetup.FertilizersAndCropYear.Any(
                        fcy => fcy.UnitCostUnit.IsNotNullAnd<FMProXml.fmx201701.AnyWeightOrVolume>(u => u.Item.Value == obj.Abbreviation) && IsUsed(fcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.ManureAndCropYear.Any(
                        mcy => mcy.UnitCostUnit.IsNotNullAnd<FMProXml.fmx201701.AnyWeightOrVolume>(u => u.Item.Value == obj.Abbreviation) && IsUsed(mcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.SeedsAndCropYear.Any(
                        scy => (scy.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa=>pa.Unit.Item.Value == obj.Abbreviation)||
                            scy.Item1.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)||
                            scy.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation))
                            && IsUsed(scy, objModel, cy.Year)) ||
                    cy.PerYearSetup.PesticidesAndCropYear.Any(
                        pcy => (pcy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                            pcy.Item.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) ||
                            pcy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation))
                            && IsUsed(pcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.OtherInputsAndCropYear.Any(
                        ocy => (ocy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                            ocy.Item.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) ||
                            ocy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation))
                            && IsUsed(ocy, objModel, cy.Year)) ||
                    cy.Fields.Any(
                        f => f.Operations.Any(
                            o => IsUsed(o) && (o.Items.OfType<Fertilizing>().Any(
                                    of => of.Fertilizers.Any(
                                        off => off.AmountUnit.Item.Value == obj.Abbreviation)) ||
                                o.Items.OfType<ManureSpreading>().Any(
                                    om => om.Manure.Any(
                                        omm => omm.AmountUnit.Item.Value == obj.Abbreviation)) ||
                                o.Items.OfType<Seeding>().Any(
                                    os => os.Seeds.Any(
                                        oss => oss.AmountUnit.Item.Value == obj.Abbreviation || oss.SeedTreatments.Any(st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation || st.TreatedAmountUnit.Item.Value == obj.Abbreviation))) ||
                                o.Items.OfType<PestControl>().Any(
                                    op => op.Pesticides.Any(
                                        opp => opp.AmountUnit.Item.Value == obj.Abbreviation)) ||
                                o.Items.OfType<OtherOperation>().Any(
                                    oo => oo.OtherInputs.Any(
                                        ooo => ooo.AmountUnit.Item.Value == obj.Abbreviation))))
                      || f.Harvests.Any(h=>IsUsed(h) && h.TotalYieldUnit.Item.Value == obj.Abbreviation))
                    || cy.Sales.Any(s=>IsUsed(s) && s.AmountUnit.Item.Value == obj.Abbreviation)
                    || cy.Transfers.Any(t=>IsUsed(t) && t.AmountUnit.Item.Value == obj.Abbreviation)
                    || cy.Adjustments.Any(a=>IsUsed(a) && a.AmountUnit.Item.Value == obj.Abbreviation)) ||
                objModel.Setup.Units.OfType<WeightCustom>().Any(
                    u => u.Abbreviation != obj.Abbreviation &&
                        u.ConversionFactorUnit.WeightAbbrev.Value == obj.Abbreviation &&
                        IsUsed(u, objModel));
        }

        /// <summary>
        /// Volume counterpart of the weight check. It reads the second unit of harvest weight and
        /// specific gravity, the volume purchase variants, the PestControl water volume, and the
        /// Irrigating amount and RateUnit1. RateUnit1 is also read by the distance check, so a
        /// custom unit of either kind can match an irrigation rate.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.VolumeCustom obj, FieldManagerPRO objModel)
        {
            // Only the inventory unit is read from Preferences for volumes. As with weights, no
            // activity condition is attached to it.
            return objModel.Preferences.IsNotNullAnd(p=>p.InventoryUnit.Item.Value == obj.Abbreviation) ||
                objModel.Setup.Crops.Any(
                    c => (c.HarvestWeight.IsNotNullAnd(hw => hw.Unit2.Item.Value == obj.Abbreviation) ||
                       c.InventoryUnit.IsNotNullAnd(iu => iu.Item.Value == obj.Abbreviation)) && IsUsed(c, objModel)) ||
                objModel.Setup.Inputs.Pesticides.Any(
                    p => p.Item.IsOfTypeAnd<FMProXml.fmx201701.AnyWeightVolumeOtherOrArea>(u => u.Item.Value == obj.Abbreviation)&& IsUsed(p, objModel)) ||
                objModel.Setup.Inputs.Fertilizers.Any(
                    f => f.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit2.Item.Value == obj.Abbreviation) && IsUsed(f, objModel)) ||
                objModel.Setup.Inputs.Manure.Any(
                    m => m.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit2.Item.Value == obj.Abbreviation) && IsUsed(m, objModel)) ||
                objModel.CropYears.Any(
                    cy => cy.PerYearSetup.EquipmentAndCropYear.Any(
                        ecy => ecy.UnitCostUnit.IsNotNullAnd<FMProXml.fmx201701.AnyWeightVolumeAreaOrTime>(u => u.Item.Value == obj.Abbreviation) && IsUsed(ecy, objModel, cy.Year)) ||
                    cy.PerYearSetup.LabourAndCropYear.Any(
                        lcy => lcy.UnitCostUnit.IsNotNullAnd<FMProXml.fmx201701.AnyWeightVolumeAreaOrTime>(u => u.Item.Value == obj.Abbreviation) && IsUsed(lcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.StorageAndCropYear.Any(
                        scy => scy.CapacityUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(scy, objModel, cy.Year)) ||
                    cy.PerYearSetup.FertilizersAndCropYear.Any(
                        fcy => fcy.UnitCostUnit.IsNotNullAnd<FMProXml.fmx201701.AnyWeightOrVolume>(u => u.Item.Value == obj.Abbreviation) && IsUsed(fcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.ManureAndCropYear.Any(
                        mcy => mcy.UnitCostUnit.IsNotNullAnd<FMProXml.fmx201701.AnyWeightOrVolume>(u => u.Item.Value == obj.Abbreviation) && IsUsed(mcy, objModel, cy.Year)) ||
                    cy.PerYearSetup.SeedsAndCropYear.Any(
                        scy => (scy.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                            scy.Item1.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) ||
                            scy.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation))
                            && IsUsed(scy, objModel, cy.Year)) ||
                    cy.PerYearSetup.PesticidesAndCropYear.Any(
                        pcy => (pcy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                            pcy.Item.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) ||
                            pcy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation))
                            && IsUsed(pcy, objModel, cy.Year))  ||
                    cy.PerYearSetup.OtherInputsAndCropYear.Any(
                        ocy => (ocy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                            ocy.Item.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation) ||
                            ocy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation))
                            && IsUsed(ocy, objModel, cy.Year))  ||
                    cy.Fields.Any(
                        f => f.Operations.Any(
                            o => IsUsed(o) && (o.Items.OfType<Fertilizing>().Any(
                                    of => of.Fertilizers.Any(
                                        off => off.AmountUnit.Item.Value == obj.Abbreviation)) ||
                                o.Items.OfType<ManureSpreading>().Any(
                                    om => om.Manure.Any(
                                        omm => omm.AmountUnit.Item.Value == obj.Abbreviation)) ||
                                o.Items.OfType<Seeding>().Any(
                                    os => os.Seeds.Any(
                                        oss => oss.AmountUnit.Item.Value == obj.Abbreviation || oss.SeedTreatments.Any(st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation || st.TreatedAmountUnit.Item.Value == obj.Abbreviation))) ||
                                o.Items.OfType<PestControl>().Any(
                                    op => op.WaterVolumeUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) ||
                                        op.Pesticides.Any(opp => opp.AmountUnit.Item.Value == obj.Abbreviation)) ||
                                o.Items.OfType<OtherOperation>().Any(
                                    oo => oo.OtherInputs.Any(
                                        ooo => ooo.AmountUnit.Item.Value == obj.Abbreviation)) || 
                                o.Items.OfType<FMProXml.fmx201701.Irrigating>().Any(
                                    oi => oi.AmountUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) ||
                                        oi.RateUnit1.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))))
                      || f.Harvests.Any(h => IsUsed(h) && h.TotalYieldUnit.Item.Value == obj.Abbreviation))
                    || cy.Sales.Any(s => IsUsed(s) && s.AmountUnit.Item.Value == obj.Abbreviation)
                    || cy.Transfers.Any(t => IsUsed(t) && t.AmountUnit.Item.Value == obj.Abbreviation)
                    || cy.Adjustments.Any(a => IsUsed(a) && a.AmountUnit.Item.Value == obj.Abbreviation)) ||
                objModel.Setup.Units.OfType<VolumeCustom>().Any(
                    u => u.Abbreviation != obj.Abbreviation &&
                        u.ConversionFactorUnit.VolumeAbbrev.Value == obj.Abbreviation &&
                        IsUsed(u, objModel));
        }

        /// <summary>
        /// A custom area unit counts when it is the land-area or second nutrient unit in
        /// preferences, or the unit of a counting crop's optimum plant density. It also counts as a
        /// pesticide unit, a sample's second unit, the total area of counting land entries, or an
        /// equipment or labour cost unit. The rest come from counting activities: an operation's
        /// total area, an irrigation RateUnit2, a seed treatment's treated amount, or a harvest's
        /// total area. It then follows conversion chains among area units.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.AreaCustom obj, FieldManagerPRO objModel)
        {
            return objModel.Preferences.IsNotNullAnd(
                    p => p.LandAreaUnit.Item.Value == obj.Abbreviation || p.NutrientUnit2.Item.Value == obj.Abbreviation) ||
                objModel.Setup.Crops.Any(
                    c => c.OptimumPlantDensity.IsNotNullAnd(
                        opd => opd.Unit.Item.Value == obj.Abbreviation) && IsUsed(c, objModel)) ||
                objModel.Setup.Inputs.Pesticides.Any(
                    p => (p.Item.IsOfTypeAnd<FMProXml.fmx201701.AnyArea>(u => u.Item.Value == obj.Abbreviation) ||
                       p.Item.IsOfTypeAnd<FMProXml.fmx201701.AnyWeightVolumeOtherOrArea>(u => u.Item.Value == obj.Abbreviation)
                       ) && IsUsed(p, objModel)) ||
                objModel.Setup.NutrientSetup.Nutrients.Any(
                    n => n.Item.IsOfTypeAnd<SampleUnit>(su => su.SampleUnit2.Item.Value == obj.Abbreviation) && IsUsed(n, objModel)) ||
                objModel.CropYears.Any(
                    cy => cy.PerYearSetup.Level1LandAndCropYear.Any(
                        l1 => l1.TotalAreaUnit.Item.Value == obj.Abbreviation && IsUsed(l1, objModel, cy.Year)) ||
                      cy.PerYearSetup.Level2LandAndCropYear.Any(
                        l2 => l2.TotalAreaUnit.Item.Value == obj.Abbreviation && IsUsed(l2, objModel, cy.Year)) ||
                      cy.PerYearSetup.EquipmentAndCropYear.Any(
                        e => e.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(e, objModel, cy.Year)) ||
                      cy.PerYearSetup.LabourAndCropYear.Any(
                        l => l.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(l, objModel, cy.Year)) ||
                      cy.Fields.Any(
                        f => f.Operations.Any(
                          o => IsUsed(o)
                          && (o.TotalAreaUnit.Item.Value == obj.Abbreviation ||
                            o.Items.OfType<FMProXml.fmx201701.Irrigating>().Any(
                              oi => oi.RateUnit2.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)) ||
                            o.Items.OfType<FMProXml.fmx201701.Seeding>().Any(
                              s => s.Seeds.Any(
                                ss => ss.SeedTreatments.Any(
                                  st => st.TreatedAmountUnit.Item.Value == obj.Abbreviation))))
                            ) || f.Harvests.Any(h => IsUsed(h) && h.TotalAreaUnit.Item.Value == obj.Abbreviation)
                        )
                    ) ||
                objModel.Setup.Units.OfType<AreaCustom>().Any(
                    u => u.Abbreviation != obj.Abbreviation &&
                        u.ConversionFactorUnit.AreaAbbrev.Value == obj.Abbreviation &&
                        IsUsed(u, objModel));
        }

        /// <summary>
        /// Custom distance units are found in the slope length of setup second-level land and in
        /// operation and harvest environments (soil moisture depth). They are also found in seeding
        /// depth, spacing and plant-density sample length, tillage depth, irrigation RateUnit1, and
        /// weather observation amounts. The land clause calls the setup-level overload, which in
        /// turn searches all crop years.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.DistanceCustom obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Level2Land.Any(
                    l2 => l2.SlopeLengthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) &&
                            IsUsed(l2, objModel)) ||
                objModel.CropYears.Any(
                    cy => cy.Fields.Any(
                        f => f.Operations.Any(
                            o => IsUsed(o) && (o.Environment.IsNotNullAnd(e => e.SoilMoistureDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)) ||
                                o.Items.OfType<FMProXml.fmx201701.Seeding>().Any(
                                    os => os.SeedDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) ||
                                        os.SeedSpacingUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) ||
                                        os.PlantDensity.IsNotNullAnd(pd => pd.SampleLenthUnit.Item.Value == obj.Abbreviation)) ||
                                o.Items.OfType<FMProXml.fmx201701.Tilling>().Any(
                                    ot => ot.TillDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)) ||
                                o.Items.OfType<FMProXml.fmx201701.Irrigating>().Any(
                                    oi => oi.RateUnit1.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))
                                )
                          || f.Harvests.Any(h => IsUsed(h) && h.Environment.IsNotNullAnd(e => e.SoilMoistureDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))
                          || f.ObservationsWeather.Any(ow => IsUsed(ow) && ow.AmountUnit.Item.Value == obj.Abbreviation)
                        )
                    )
                ) ||
                objModel.Setup.Units.OfType<DistanceCustom>().Any(
                    u => u.Abbreviation != obj.Abbreviation &&
                        u.ConversionFactorUnit.DistanceAbbrev.Value == obj.Abbreviation &&
                        IsUsed(u, objModel));
        }

        /// <summary>
        /// Pressure units are read from one place only: the nozzle pressure of PestControl items in
        /// counting operations. Conversion chains among pressure units are also followed.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.PressureCustom obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                    cy => cy.Fields.Any(
                        f => f.Operations.Any(
                            o => IsUsed(o) && o.Items.OfType<FMProXml.fmx201701.PestControl>().Any(
                                pc => pc.NozzlePressureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))
                        )
                    )
                ) ||
                objModel.Setup.Units.OfType<PressureCustom>().Any(
                    u => u.Abbreviation != obj.Abbreviation &&
                        u.ConversionFactorUnit.PressureAbbrev.Value == obj.Abbreviation &&
                        IsUsed(u, objModel));
        }

        /// <summary>
        /// Time units count through the manure pre-harvest interval, the pesticide re-entry and
        /// pre-harvest intervals, equipment or labour cost units, and irrigation RateUnit2, each
        /// gated by the owning record counting. RateUnit2 is also read by the area check, so the
        /// rate denominator can be either kind.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.TimeCustom obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Inputs.Manure.Any(
                    m => m.PreHarvestIntervalUnit.Item.Value == obj.Abbreviation && IsUsed(m, objModel)) ||
                objModel.Setup.Inputs.Pesticides.Any(
                    p => (p.ReEntryIntervalUnit.Item.Value == obj.Abbreviation || p.PreHarvestIntervalUnit.Item.Value == obj.Abbreviation)
                        && IsUsed(p, objModel)) ||
                objModel.CropYears.Any(
                    cy => cy.PerYearSetup.EquipmentAndCropYear.Any(
                        e => e.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(e, objModel, cy.Year)) ||
                    cy.PerYearSetup.LabourAndCropYear.Any(
                        l => l.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && IsUsed(l, objModel, cy.Year)) ||
                    cy.Fields.Any(
                        f => f.Operations.Any(
                            o => IsUsed(o) && o.Items.OfType<FMProXml.fmx201701.Irrigating>().Any(
                                oi => oi.RateUnit2.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))))
                ) ||
                objModel.Setup.Units.OfType<TimeCustom>().Any(
                    u => u.Abbreviation != obj.Abbreviation &&
                        u.ConversionFactorUnit.TimeAbbrev.Value == obj.Abbreviation &&
                        IsUsed(u, objModel));
        }

        /// <summary>
        /// Speed units come from the wind speed in operation and harvest environments, the tillage
        /// speed, and weather observation amounts. The weather AmountUnit is also tested by the
        /// distance and temperature checks, so any of those custom kinds can match it.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.SpeedCustom obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                    cy => cy.Fields.Any(
                        f => f.Operations.Any(
                            o => IsUsed(o) &&
                                (o.Environment.IsNotNullAnd(e => e.WindSpeedUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)) ||
                                  o.Items.OfType<FMProXml.fmx201701.Tilling>().Any(
                                      ot => ot.TillSpeedUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))))
                                  || f.Harvests.Any(h => IsUsed(h) && h.Environment.IsNotNullAnd(e => e.WindSpeedUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))
                                  || f.ObservationsWeather.Any(ow => IsUsed(ow) && ow.AmountUnit.Item.Value == obj.Abbreviation)
                    )
                ) ||
                objModel.Setup.Units.OfType<SpeedCustom>().Any(
                    u => u.Abbreviation != obj.Abbreviation &&
                        u.ConversionFactorUnit.SpeedAbbrev.Value == obj.Abbreviation &&
                        IsUsed(u, objModel));
        }

        /// <summary>
        /// Temperature units come from the air and soil temperature in operation and harvest
        /// environments and from weather observation amounts, all across every crop year with no
        /// year filter.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.TemperatureCustom obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                    cy => cy.Fields.Any(
                        f => f.Operations.Any(
                            o => IsUsed(o) && o.Environment.IsNotNullAnd(e =>
                            e.AirTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) ||
                            e.SoilTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))
                          || f.Harvests.Any(h => IsUsed(h) && h.Environment.IsNotNullAnd(e => 
                            e.AirTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) ||
                            e.SoilTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))
                          || f.ObservationsWeather.Any(ow => IsUsed(ow) && ow.AmountUnit.Item.Value == obj.Abbreviation)
                    )
                ) ||
                objModel.Setup.Units.OfType<TemperatureCustom>().Any(
                    u => u.Abbreviation != obj.Abbreviation &&
                        u.ConversionFactorUnit.TemperatureAbbrev.Value == obj.Abbreviation &&
                        IsUsed(u, objModel));
        }

        /// <summary>
        /// Covers other-type units in nutrient sample units, pesticide units, the unit-only and
        /// any-unit purchase variants of per-year seeds, pesticides and other inputs, and amounts
        /// in Seeding, PestControl and OtherOperation items of counting operations. Unlike the
        /// measurable custom units, there is no clause here that follows other units' conversion
        /// factors.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.OtherType obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.NutrientSetup.Nutrients.Any(
                    n => n.Item.IsOfTypeAnd<FMProXml.fmx201701.SampleUnitOther>(su => su.Unit.Item.Value == obj.Abbreviation) && IsUsed(n, objModel)) ||
                objModel.Setup.Inputs.Pesticides.Any(
                    p => p.Item.IsOfTypeAnd<FMProXml.fmx201701.AnyWeightVolumeOtherOrArea>(u => u.Item.Value == obj.Abbreviation) && IsUsed(p, objModel)) ||
                objModel.CropYears.Any(
                    cy => cy.PerYearSetup.SeedsAndCropYear.Any(
                        s => (s.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                            s.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation))
                            && IsUsed(s, objModel, cy.Year)) ||
                    cy.PerYearSetup.PesticidesAndCropYear.Any(
                        p => (p.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                           p.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation))
                           && IsUsed(p, objModel, cy.Year)) ||
                    cy.PerYearSetup.OtherInputsAndCropYear.Any(
                        oi => (oi.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation) ||
                           oi.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation))
                           && IsUsed(oi, objModel, cy.Year)) ||
                    cy.Fields.Any(
                        f => f.Operations.Any(
                            o => IsUsed(o) && (o.Items.OfType<FMProXml.fmx201701.Seeding>().Any(
                                os => os.Seeds.Any(
                                    oss => oss.AmountUnit.Item.Value == obj.Abbreviation || oss.SeedTreatments.Any(st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation || st.TreatedAmountUnit.Item.Value == obj.Abbreviation))) ||
                                o.Items.OfType<FMProXml.fmx201701.PestControl>().Any(
                                    pc => pc.Pesticides.Any(
                                        p => p.AmountUnit.Item.Value == obj.Abbreviation)) ||
                                o.Items.OfType<FMProXml.fmx201701.OtherOperation>().Any(
                                    oo => oo.OtherInputs.Any(
                                        oi => oi.AmountUnit.Item.Value == obj.Abbreviation))))
                    )
                );
        }

        /// <summary>
        /// Setup first-level land, equipment, labour, other input and storage use the
        /// key-to-per-year pattern. Each one counts if its per-year entry with a matching name
        /// reference counts in that entry's year.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.Level1Land obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                cy => cy.PerYearSetup.Level1LandAndCropYear.Any(
                    l => l.Level1LandNameRef == obj.Level1LandNameKey && IsUsed(l, objModel, cy.Year)));
        }

        public bool IsUsed(FMProXml.fmx201701.Equipment obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                cy => cy.PerYearSetup.EquipmentAndCropYear.Any(
                    e => e.EquipmentNameRef == obj.EquipmentNameKey && IsUsed(e, objModel, cy.Year)));
        }

        public bool IsUsed(FMProXml.fmx201701.Labour obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                cy => cy.PerYearSetup.LabourAndCropYear.Any(
                    l => l.LabourNameRef == obj.LabourNameKey && IsUsed(l, objModel, cy.Year)));
        }

        /// <summary>
        /// Seeds follow the same pattern, except that the match is by IsSameItem on the item rather
        /// than by a name key.
        /// </summary>
        public bool IsUsed(FMProXml.fmx201701.Seed obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                cy => cy.PerYearSetup.SeedsAndCropYear.Any(
                    s => IsSameItem(s.Item, obj.Item) && IsUsed(s, objModel, cy.Year)));
        }

        public bool IsUsed(FMProXml.fmx201701.OtherInput obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                cy => cy.PerYearSetup.OtherInputsAndCropYear.Any(
                    o => o.OtherInputNameRef == obj.OtherInputNameKey && IsUsed(o, objModel, cy.Year)));
        }

        public bool IsUsed(FMProXml.fmx201701.Storage obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(
                cy => cy.PerYearSetup.StorageAndCropYear.Any(
                    s => s.StorageNameRef == obj.StorageNameKey && IsUsed(s, objModel, cy.Year)));
        }
    }
}
