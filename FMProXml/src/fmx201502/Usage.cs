/*
 * Decides whether a record in a FieldManagerPRO model is referenced by an activity record that is
 * flagged for insert or update. Operations, harvests, observations and sales count through their
 * insert and update flags, and the public ID sets narrow which updated rows count; transfers and
 * adjustments count only when inserted. Most setup checks walk the model's crop years and fields,
 * match references by name key, item or unit abbreviation, and require the referring record to
 * pass its own usage check, while preference references count on their own. Master records defer
 * to their per-crop-year counterparts, and custom units also count through other used units that
 * convert to them, so the checks call into one another recursively. The ID sets are read on every
 * call and nothing is cached, so they must be assigned before querying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace FMProXml.fmx201502
{
    /// <summary>
    /// Keeps no reference to any model: its only state is the seven ID sets, and each method
    /// receives the model it walks as an argument.
    /// </summary>
    public class Usage
    {
        /// <summary>
        /// Limits which updated operations count. When null, every operation with update set
        /// counts; otherwise only those whose RowID is in the set. Inserted operations count
        /// regardless. Operations gate most setup and unit checks, so narrowing this set can make
        /// many setup records unused.
        /// </summary>
        public HashSet<string> OperationIDs { get; set; }

        /// <summary>
        /// Filters updated harvests. Harvests also gate storage, equipment, labour, crop and Level1
        /// land references, so narrowing this set can make those records unused too.
        /// </summary>
        public HashSet<string> HarvestIDs { get; set; }

        /// <summary>
        /// Filters updated soil tests, which gate nutrient references and the soil-test sample
        /// units in the unit checks.
        /// </summary>
        public HashSet<string> ObservationSoilTestIDs { get; set; }

        /// <summary>
        /// Filters updated pest observations, the only observation type that can make a Pest used.
        /// </summary>
        public HashSet<string> ObservationPestIDs { get; set; }

        /// <summary>
        /// Filters updated weather observations, which feed the distance, speed and temperature
        /// checks through their AmountUnit.
        /// </summary>
        public HashSet<string> ObservationWeatherIDs { get; set; }

        /// <summary>
        /// Filters updated other observations; these only affect whether a Field counts as used.
        /// </summary>
        public HashSet<string> ObservationOtherIDs { get; set; }

        /// <summary>
        /// Filters updated sales, which gate storage, crop, contact and unit references.
        /// </summary>
        public HashSet<string> SaleIDs { get; set; }

        /// <summary>
        /// Counts a creatable record as used only through its insert flag; no ID set is consulted,
        /// so an update never counts here.
        /// </summary>
        bool IsUsed( CreatableType obj )
        {
            return obj.insert;
        }

        /// <summary>
        /// Insert wins over update: an inserted row counts whatever the set holds. An updated row
        /// counts when no set was given, or when its RowID is in the set, so a null set accepts
        /// every updated row while an empty set rejects them all. Example: update true, insert
        /// false, RowID "7" with set {"3","7"} gives true, with an empty set gives false, with null
        /// gives true. A row with neither flag gives false.
        /// </summary>
        bool IsUsed( EditableType obj, HashSet<string> hsh )
        {
            if ( obj.insert )
            {
                return true;
            }
            if ( obj.update )
            {
                if ( hsh == null )
                {
                    return true;
                }
                return hsh.Contains( obj.RowID );
            }
            return false;
        }

        /// <summary>
        /// Each typed overload pairs a record type with its own ID set; the shared rule above does
        /// the rest.
        /// </summary>
        public bool IsUsed( Operation obj )
        {
            return IsUsed( obj, OperationIDs );
        }

        public bool IsUsed( Harvest obj )
        {
            return IsUsed( obj, HarvestIDs );
        }

        public bool IsUsed( ObservationSoilTest obj )
        {
            return IsUsed( obj, ObservationSoilTestIDs );
        }

        public bool IsUsed( ObservationPest obj )
        {
            return IsUsed( obj, ObservationPestIDs );
        }

        public bool IsUsed( ObservationWeather obj )
        {
            return IsUsed( obj, ObservationWeatherIDs );
        }

        public bool IsUsed( ObservationOther obj )
        {
            return IsUsed( obj, ObservationOtherIDs );
        }

        public bool IsUsed( Sale obj )
        {
            return IsUsed( obj, SaleIDs );
        }

        /// <summary>
        /// The cast selects the creatable overload, so only inserted transfers count and no ID set
        /// applies; adjustments below follow the same rule.
        /// </summary>
        public bool IsUsed( StorageTransfer obj )
        {
            return IsUsed( (CreatableType)obj );
        }

        public bool IsUsed( InventoryAdjustment obj )
        {
            return IsUsed( (CreatableType)obj );
        }

        /// <summary>
        /// Finds per-year records of this land in every crop year by matching Level2LandNameRef to
        /// the master key, then tests each one in the Year of the crop year it came from. That
        /// per-year check rescans all crop years for the matching Year, so each hit walks CropYears
        /// again.
        /// </summary>
        public bool IsUsed( Level2Land obj, FieldManagerPRO objModel )
        {
            return objModel.CropYears.Any( cy => cy.PerYearSetup.Level2LandAndCropYear.Any( l2 => l2.Level2LandNameRef == obj.Level2LandNameKey && IsUsed( l2, objModel, cy.Year ) ) );
        }

        /// <summary>
        /// Scoped to crop years whose Year equals intYear; if several share that Year any of them
        /// can match, and if none do the result is false. The land counts when a used field points
        /// at it, or when any used operation in that year seeds plants transplanted from it, even
        /// if that operation sits on a field of other land.
        /// </summary>
        public bool IsUsed( Level2LandAndCropYear obj, FieldManagerPRO objModel, int intYear )
        {
            return objModel.CropYears.Any( cy => 
                cy.Year == intYear && (
                    cy.Fields.Any( f => f.Level2LandAndCropYearNameRef == obj.Level2LandNameRef && IsUsed( f ) ) ||
                    cy.Fields.Any( f => f.Operations.Any( o => IsUsed( o ) && o.Items.OfType<Seeding>().Any( ss => ss.TransplantedFromRef == obj.Level2LandNameRef ) ) )
                )
            );
        }

        /// <summary>
        /// A field counts when any of its operations, harvests or observations counts. Sales are
        /// not part of a field, so they never make a field used, and a field with no activity gives
        /// false.
        /// </summary>
        public bool IsUsed( Field obj )
        {
            return
                obj.Operations.Any( o => IsUsed( o ) ) ||
                obj.Harvests.Any( h => IsUsed( h ) ) ||
                obj.ObservationsSoilTest.Any( os => IsUsed( os ) ) ||
                obj.ObservationsPest.Any( op => IsUsed( op ) ) ||
                obj.ObservationsWeather.Any( ow => IsUsed( ow ) ) ||
                obj.ObservationsOther.Any( oo => IsUsed( oo ) );
        }

        /// <summary>
        /// Land allocations link Level1 land to activity: it counts when a used operation or
        /// harvest in that year allocates to it, or when a used Level2 land record of that year
        /// does. Because &amp;&amp; binds tighter than ||, the PerYearSetup null test guards only
        /// the Level2 branch, so a crop year without PerYearSetup can still match through its
        /// fields.
        /// </summary>
        public bool IsUsed( Level1LandAndCropYear obj, FieldManagerPRO objModel, int intYear )
        {
            return objModel.CropYears.Any( cy => 
                cy.Year == intYear && (
                    cy.Fields.Any( f =>
                        f.Operations.Any( o => IsUsed( o ) && o.LandAllocations.Any( la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef ) ) ||
                        f.Harvests.Any( h => IsUsed( h ) && h.LandAllocations.Any( la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef ) )
                    ) ||
                    null != cy.PerYearSetup &&  cy.PerYearSetup.Level2LandAndCropYear.Any( l2 => IsUsed( l2, objModel, intYear ) && l2.LandAllocations.Any( la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef ) )
                )
            );
        }

        /// <summary>
        /// Equipment is matched by name: the per-year record counts when its EquipmentNameRef
        /// appears in the Equipment list of a used operation or harvest in that year.
        /// </summary>
        public bool IsUsed( EquipmentAndCropYear obj, FieldManagerPRO objModel, int intYear )
        {
            return objModel.CropYears.Any( cy =>
                cy.Year == intYear &&
                cy.Fields.Any( f => 
                    f.Operations.Any( o => IsUsed( o ) && o.Equipment.Any( eq => eq == obj.EquipmentNameRef ) ) ||
                    f.Harvests.Any( h => IsUsed( h ) && h.Equipment.Any( eq => eq == obj.EquipmentNameRef ) )
                )
            );
        }

        /// <summary>
        /// Mirrors the equipment check, using the Labour lists of used operations and harvests in
        /// that year.
        /// </summary>
        public bool IsUsed( LabourAndCropYear obj, FieldManagerPRO objModel, int intYear )
        {
            return objModel.CropYears.Any( cy =>
                cy.Year == intYear &&
                cy.Fields.Any( f => 
                    f.Operations.Any( o => IsUsed( o ) && o.Labour.Any( l => l == obj.LabourNameRef ) ) ||
                    f.Harvests.Any( h => IsUsed( h ) && h.Labour.Any( l => l == obj.LabourNameRef ) )
                )
            );
        }

        /// <summary>
        /// A crop is matched by item rather than by name key, against per-year crop records and
        /// against storage Usage entries, and each match must itself be used in its own crop year.
        /// So a crop held only in a storage that some used activity touches still counts.
        /// </summary>
        public bool IsUsed( Crop obj, FieldManagerPRO objModel )
        {
            return objModel.CropYears.Any( cy =>
                cy.PerYearSetup.CropsAndCropYear.Any( c => IsSameItem( c.Item, obj.Item ) && IsUsed( c, objModel, cy.Year ) ) ||
                cy.PerYearSetup.StorageAndCropYear.Any( s => s.Usage.Any( u => IsSameItem( u.Item, obj.Item ) ) && IsUsed( s, objModel, cy.Year ) )
            );
        }

        /// <summary>
        /// Compares items, not name keys, so variety matters: an operation on a variety item never
        /// matches a crop record without variety. Sales, transfers and adjustments of the item in
        /// that year count alongside field activity.
        /// </summary>
        public bool IsUsed( CropAndCropYear obj, FieldManagerPRO objModel, int intYear )
        {
            return objModel.CropYears.Any( cy =>
                cy.Year == intYear &&
                (
                    cy.Fields.Any( f =>
                        f.Operations.Any( o => IsUsed( o ) && IsSameItem( o.Item, obj.Item ) ) ||
                        f.Harvests.Any( h => IsUsed( h ) && IsSameItem( h.Item, obj.Item ) )
                    ) ||
                    cy.Sales.Any( s => IsUsed( s ) && IsSameItem( s.Item, obj.Item ) ) ||
                    cy.Transfers.Any( st => IsUsed( st ) && IsSameItem( st.Item, obj.Item ) ) ||
                    cy.Adjustments.Any( ia => IsUsed( ia ) && IsSameItem( ia.Item, obj.Item ) )
                )
            );
        }

        /// <summary>
        /// Items match only when both are non-null and of the same kind. Two ItemNameAndVariety
        /// values need equal name and variety; two items that are not ItemNameAndVariety need equal
        /// name. Example: (name A, variety B) against plain A gives false, against (A, B) gives
        /// true, and either side null gives false, so a record without an item never matches.
        /// </summary>
        static bool IsSameItem( ItemName objThis, ItemName objThat )
        {
            if ( null == objThis || null == objThat )
            {
                return false;
            }
            // The variety test runs in both directions so that a mixed pair fails whichever side
            // holds the variety.
            if ( objThis is ItemNameAndVariety )
            {
                if ( objThat is ItemNameAndVariety )
                {
                    ItemNameAndVariety thisVariety = objThis as ItemNameAndVariety;
                    ItemNameAndVariety thatVariety = objThat as ItemNameAndVariety;
                    return thisVariety.name == thatVariety.name && thisVariety.variety == thatVariety.variety;
                }
                return false;
            }
            // Reached only when objThis has no variety; a variety on the other side alone makes
            // the two differ.
            if ( objThat is ItemNameAndVariety )
            {
                return false;
            }
            return objThis.name == objThat.name;
        }

        /// <summary>
        /// Seeds are matched by item through IsSameItem against the Seeds of Seeding items in used
        /// operations of that year.
        /// </summary>
        public bool IsUsed( SeedAndCropYear obj, FieldManagerPRO objModel, int intYear )
        {
            return objModel.CropYears.Any( cy =>
            {
                // The early return has the same effect as the && form used by the other per-year
                // checks: other years are skipped before any field is scanned.
                if ( cy.Year != intYear )
                {
                    return false;
                }
                return cy.Fields.Any( f => f.Operations.Any( o => IsUsed( o ) && o.Items.OfType<Seeding>().Any( s => s.Seeds.Any( sd => IsSameItem( sd.Item, obj.Item ) ) ) ) );
            } );
        }

        /// <summary>
        /// Same two-step pattern as Level2Land: find per-year fertilizer records by name key in
        /// every crop year, then test each in its own year.
        /// </summary>
        public bool IsUsed( Fertilizer obj, FieldManagerPRO objModel )
        {
            return objModel.CropYears.Any( cy => cy.PerYearSetup.FertilizersAndCropYear.Any( f => f.FertilizerNameRef == obj.FertilizerNameKey && IsUsed( f, objModel, cy.Year ) ) );
        }

        /// <summary>
        /// Counts only fertilizing items inside used operations of that year; nothing else in the
        /// year makes a per-year fertilizer used.
        /// </summary>
        public bool IsUsed( FertilizerAndCropYear obj, FieldManagerPRO objModel, int intYear )
        {
            return objModel.CropYears.Any( cy => 
            {
                if ( cy.Year != intYear )
                {
                    return false;
                }
                return cy.Fields.Any( f => f.Operations.Any( o => IsUsed( o ) && o.Items.OfType<Fertilizing>().Any( of => of.Fertilizers.Any( off => off.FertilizerAndCropYearNameRef == obj.FertilizerNameRef ) ) ) );
            } );
        }

        /// <summary>
        /// Follows the fertilizer pattern. Contact, Nutrient and several unit checks call this
        /// master overload as the gate for manure setup records.
        /// </summary>
        public bool IsUsed( Manure obj, FieldManagerPRO objModel )
        {
            return objModel.CropYears.Any( cy => cy.PerYearSetup.ManureAndCropYear.Any( m => m.ManureNameRef == obj.ManureNameKey && IsUsed( m , objModel, cy.Year ) ) );
        }

        /// <summary>
        /// Matched only through the Manure lists of ManureSpreading items in used operations of
        /// that year.
        /// </summary>
        public bool IsUsed( ManureAndCropYear obj, FieldManagerPRO objModel, int intYear )
        {
            return objModel.CropYears.Any( cy =>
            {
                if ( cy.Year != intYear )
                {
                    return false;
                }
                return cy.Fields.Any( f => f.Operations.Any( o => IsUsed( o ) && o.Items.OfType<ManureSpreading>().Any( ms => ms.Manure.Any( m => m.ManureAndCropYearNameRef == obj.ManureNameRef ) ) ) );
            } );
        }

        /// <summary>
        /// Same two-step pattern as fertilizer and manure; the area and time unit checks call it as
        /// the gate for pesticide setup records.
        /// </summary>
        public bool IsUsed( Pesticide obj, FieldManagerPRO objModel )
        {
            return objModel.CropYears.Any( cy => cy.PerYearSetup.PesticidesAndCropYear.Any( p => p.PesticideNameRef == obj.PesticideNameKey && IsUsed( p, objModel, cy.Year ) ) );
        }

        /// <summary>
        /// A pesticide counts through pest-control applications and also through seed treatments
        /// inside Seeding items, so one used seeding operation can make both a seed and a pesticide
        /// used.
        /// </summary>
        public bool IsUsed( PesticideAndCropYear obj, FieldManagerPRO objModel, int intYear )
        {
            return objModel.CropYears.Any( cy =>
            {
                if ( cy.Year != intYear )
                {
                    return false;
                }
                return cy.Fields.Any( f =>
                    f.Operations.Any( o => IsUsed( o ) &&
                    (
                        o.Items.OfType<PestControl>().Any( pc => pc.Pesticides.Any( p => p.PesticideAndCropYearNameRef == obj.PesticideNameRef ) ) ||
                        o.Items.OfType<Seeding>().Any( s => s.Seeds.Any( ss => ss.SeedTreatments.Any( st => st.PesticideAndCropYearNameRef == obj.PesticideNameRef ) ) )
                    ) )
                );
            } );
        }

        /// <summary>
        /// Other inputs count only through the OtherInputs of OtherOperation items in used
        /// operations of that year.
        /// </summary>
        public bool IsUsed( OtherInputAndCropYear obj, FieldManagerPRO objModel, int intYear )
        {
            return objModel.CropYears.Any( cy =>
            {
                if ( cy.Year != intYear )
                {
                    return false;
                }
                return cy.Fields.Any( f => f.Operations.Any( o => IsUsed( o ) && o.Items.OfType<OtherOperation>().Any( oo => oo.OtherInputs.Any( oi => oi.OtherInputAndCropYearNameRef == obj.OtherInputNameRef ) ) ) );
            } );
        }

        /// <summary>
        /// Storage counts through harvests put into it, sales and adjustments drawn from it, and
        /// transfers naming it at either end; each source must itself be used, and transfers and
        /// adjustments count only when inserted.
        /// </summary>
        public bool IsUsed( StorageAndCropYear obj, FieldManagerPRO objModel, int intYear )
        {
            return objModel.CropYears.Any( cy =>
            {
                if ( cy.Year != intYear )
                {
                    return false;
                }
                return
                cy.Fields.Any( f => f.Harvests.Any( h => IsUsed( h ) && h.Storage.Any( hs => hs.StorageAndCropYearNameRef == obj.StorageNameRef ) ) ) ||
                cy.Sales.Any( s => IsUsed( s ) && s.Storage.Any( ss => ss.StorageAndCropYearNameRef == obj.StorageNameRef ) ) ||
                cy.Adjustments.Any( ia => IsUsed( ia ) && ia.Storage.Any( ias => ias.StorageAndCropYearNameRef == obj.StorageNameRef ) ) ||
                cy.Transfers.Any( st => IsUsed( st ) && ( st.TransferFromRef == obj.StorageNameRef || st.TransferToRef == obj.StorageNameRef ) );
            } );
        }

        /// <summary>
        /// Not tied to a year: a pest counts when any used pest-control operation in any crop year
        /// targets it, or any used pest observation lists it.
        /// </summary>
        public bool IsUsed( Pest obj, FieldManagerPRO objModel )
        {
            return objModel.CropYears.Any( cy =>
                cy.Fields.Any( f =>
                    f.Operations.Any( o => IsUsed( o ) && o.Items.OfType<PestControl>().Any( pc => pc.Pesticides.Any( p => p.Pests.Any( pp => pp.PestNameRef == obj.PestNameKey ) ) ) ) ||
                    f.ObservationsPest.Any( op => IsUsed( op ) && op.Pests.Any( opp => opp.PestNameRef == obj.PestNameKey ) )
                )
            );
        }

        /// <summary>
        /// A contact is matched as Supplier on several records, each gated by its own usage check:
        /// manure setup records through the master manure check, sales directly, and per-year
        /// equipment, land and storage records through their Item, skipped when Item is null.
        /// Per-year records are checked in the crop year they belong to.
        /// </summary>
        public bool IsUsed( Contact obj, FieldManagerPRO objModel )
        {
            return
                objModel.Setup.Inputs.Manure.Any( m => IsUsed( m, objModel ) && m.Supplier == obj.ContactNameKey ) ||
                objModel.CropYears.Any( cy =>
                    cy.Sales.Any( s => IsUsed( s ) && s.Supplier == obj.ContactNameKey) ||
                    cy.PerYearSetup.EquipmentAndCropYear.Any( ecy => null != ecy.Item && ecy.Item.Supplier == obj.ContactNameKey && IsUsed( ecy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.Level1LandAndCropYear.Any( l1cy => null != l1cy.Item && l1cy.Item.Supplier == obj.ContactNameKey && IsUsed(l1cy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.Level2LandAndCropYear.Any( l2cy => null != l2cy.Item && l2cy.Item.Supplier == obj.ContactNameKey && IsUsed(l2cy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.StorageAndCropYear.Any( scy => null != scy.Item && scy.Item.Supplier == obj.ContactNameKey && IsUsed(scy, objModel, cy.Year ) )
                );
        }

        /// <summary>
        /// Nutrients are referenced from manure and fertilizer analyses and from soil tests. The
        /// reference match runs before the usage check in each clause, so the usage walk only runs
        /// for records that name the nutrient.
        /// </summary>
        public bool IsUsed( Nutrient obj, FieldManagerPRO objModel )
        {
            return
                objModel.Setup.Inputs.Manure.Any( m => m.ManureNutrients.Any( n => n.ManureNutrientNameRef == obj.NutrientNameKey ) && IsUsed( m, objModel ) ) ||
                objModel.Setup.Inputs.Fertilizers.Any( f => f.FertilizerNutrients.Any( n => n.FertilizerNutrientNameRef == obj.NutrientNameKey ) && IsUsed( f, objModel ) ) ||
                objModel.CropYears.Any( cy => cy.Fields.Any( f => f.ObservationsSoilTest.Any( o => o.Nutrients.Any( n => n.SoilNutrientNameRef == obj.NutrientNameKey ) && IsUsed( o ) ) ) );
        }

        /// <summary>
        /// A weight unit is matched by abbreviation against every slot that can hold one.
        /// Preference slots count with no usage gate, setup and per-year records only when their
        /// own usage check passes, and field activity only inside used records. The weight-specific
        /// slots are the Unit1 slots and PurchaseAndApplicationWeight; the unit-count and generic
        /// purchase types are shared with the other unit checks.
        /// </summary>
        public bool IsUsed( WeightCustom obj, FieldManagerPRO objModel )
        {
                // The last clause makes a unit used when another custom weight unit, itself used,
                // names this abbreviation as its conversion target; the unit skips its own entry
                // by abbreviation so it does not call itself directly. Example: if unit B converts
                // to A and B is used, A is used as well, and the search recurses down such chains.
                return
                objModel.Preferences.IsNotNullAnd( p => p.NutrientUnit1.Item.Value == obj.Abbreviation || p.InventoryUnit.Item.Value == obj.Abbreviation ) ||
                objModel.Setup.Crops.Any( c => ( c.HarvestWeight.IsNotNullAnd( hw => hw.Unit1.Item.Value == obj.Abbreviation ) || c.InventoryUnit.IsNotNullAnd( iu => iu.Item.Value == obj.Abbreviation ) ) && IsUsed( c, objModel ) ) ||
                objModel.Setup.Inputs.Fertilizers.Any( f => f.IsLiquid.IsNotNullAnd( l => l.SpecificGravityUnit1.Item.Value == obj.Abbreviation ) && IsUsed( f, objModel ) ) ||
                objModel.Setup.Inputs.Manure.Any( m => m.IsLiquid.IsNotNullAnd( l => l.SpecificGravityUnit1.Item.Value == obj.Abbreviation ) && IsUsed( m, objModel ) ) ||
                objModel.CropYears.Any( cy =>
                    cy.PerYearSetup.EquipmentAndCropYear.Any( ecy => ecy.UnitCostUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed( ecy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.LabourAndCropYear.Any( lcy => lcy.UnitCostUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed(lcy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.StorageAndCropYear.Any( scy => scy.CapacityUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed(scy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.FertilizersAndCropYear.Any( fcy => fcy.UnitCostUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed( fcy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.ManureAndCropYear.Any( mcy => mcy.UnitCostUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed( mcy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.SeedsAndCropYear.Any( scy => ( scy.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>( pa => pa.Unit.Item.Value == obj.Abbreviation ) ||
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationWeight>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ||
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ) && IsUsed(scy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.PesticidesAndCropYear.Any( pcy => ( pcy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>( pa => pa.Unit.Item.Value == obj.Abbreviation ) ||
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationWeight>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ||
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ) && IsUsed(pcy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.OtherInputsAndCropYear.Any( ocy => ( ocy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>( pa => pa.Unit.Item.Value == obj.Abbreviation ) ||
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationWeight>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ||
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ) && IsUsed( ocy, objModel, cy.Year ) ) ||

                    cy.Fields.Any( f =>
                        f.Operations.Any( o => IsUsed( o ) && (
                            o.Items.OfType<Fertilizing>().Any( of => of.Fertilizers.Any( off => off.AmountUnit.Item.Value == obj.Abbreviation ) ) ||
                            o.Items.OfType<ManureSpreading>().Any( om => om.Manure.Any( omm => omm.AmountUnit.Item.Value == obj.Abbreviation ) ) ||
                            o.Items.OfType<Seeding>().Any( os => os.Seeds.Any( oss => oss.AmountUnit.Item.Value == obj.Abbreviation || oss.SeedTreatments.Any( st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation || st.TreatedAmountUnit.Item.Value == obj.Abbreviation ) ) ) ||
                            o.Items.OfType<PestControl>().Any( op => op.Pesticides.Any( opp => opp.AmountUnit.Item.Value == obj.Abbreviation ) ) ||
                            o.Items.OfType<OtherOperation>().Any( oo => oo.OtherInputs.Any( ooo => ooo.AmountUnit.Item.Value == obj.Abbreviation ) ) ) ) ||
                        f.ObservationsSoilTest.Any( os => IsUsed( os ) && os.Nutrients.Any( n => n.Item.IsOfTypeAnd<SampleUnit>( su => su.SampleUnit1.Item.Value == obj.Abbreviation ) ) ) ||
                        f.Harvests.Any( h => IsUsed( h ) && h.TotalYieldUnit.Item.Value == obj.Abbreviation )
                    ) ||
                    cy.Sales.Any( s => IsUsed( s )  && s.AmountUnit.Item.Value == obj.Abbreviation ) ||
                    cy.Transfers.Any( t => IsUsed( t ) && t.AmountUnit.Item.Value == obj.Abbreviation ) ||
                    cy.Adjustments.Any( a => IsUsed( a ) && a.AmountUnit.Item.Value == obj.Abbreviation )
                ) ||
                objModel.Setup.Units.OfType<WeightCustom>().Any( u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.WeightAbbrev.Value == obj.Abbreviation && IsUsed( u, objModel ) );
        }

        /// <summary>
        /// Same structure as the weight check, using the Unit2 slots and
        /// PurchaseAndApplicationVolume, and adding pest-control water volume and irrigation amount
        /// and RateUnit1. Soil tests and the nutrient preference slot are not consulted.
        /// </summary>
        public bool IsUsed( VolumeCustom obj, FieldManagerPRO objModel )
        {
            // Irrigation RateUnit1 is also checked by the distance overload, so a custom unit of
            // either kind with a matching abbreviation counts through that slot.
            return
                objModel.Preferences.IsNotNullAnd( p => p.InventoryUnit.Item.Value == obj.Abbreviation ) ||
                objModel.Setup.Crops.Any( c => ( c.HarvestWeight.IsNotNullAnd( hw => hw.Unit2.Item.Value == obj.Abbreviation ) || c.InventoryUnit.IsNotNullAnd( iu => iu.Item.Value == obj.Abbreviation ) ) && IsUsed( c, objModel ) ) ||
                objModel.Setup.Inputs.Fertilizers.Any( f => f.IsLiquid.IsNotNullAnd( l => l.SpecificGravityUnit2.Item.Value == obj.Abbreviation ) && IsUsed( f, objModel ) ) ||
                objModel.Setup.Inputs.Manure.Any( m => m.IsLiquid.IsNotNullAnd( l => l.SpecificGravityUnit2.Item.Value == obj.Abbreviation ) && IsUsed( m, objModel ) ) ||
                objModel.CropYears.Any( cy =>
                    cy.PerYearSetup.EquipmentAndCropYear.Any( ecy => ecy.UnitCostUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed( ecy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.LabourAndCropYear.Any( lcy => lcy.UnitCostUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed(lcy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.StorageAndCropYear.Any( scy => scy.CapacityUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed(scy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.FertilizersAndCropYear.Any( fcy => fcy.UnitCostUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed( fcy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.ManureAndCropYear.Any( mcy => mcy.UnitCostUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed( mcy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.SeedsAndCropYear.Any( scy => ( scy.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>( pa => pa.Unit.Item.Value == obj.Abbreviation ) ||
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationVolume>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ||
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ) && IsUsed(scy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.PesticidesAndCropYear.Any( pcy => ( pcy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>( pa => pa.Unit.Item.Value == obj.Abbreviation ) ||
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationVolume>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ||
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ) && IsUsed(pcy, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.OtherInputsAndCropYear.Any( ocy => ( ocy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>( pa => pa.Unit.Item.Value == obj.Abbreviation ) ||
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationVolume>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ||
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ) && IsUsed( ocy, objModel, cy.Year ) ) ||

                    cy.Fields.Any( f =>
                        f.Operations.Any( o => IsUsed( o ) && (
                            o.Items.OfType<Fertilizing>().Any( of => of.Fertilizers.Any( off => off.AmountUnit.Item.Value == obj.Abbreviation ) ) ||
                            o.Items.OfType<ManureSpreading>().Any( om => om.Manure.Any( omm => omm.AmountUnit.Item.Value == obj.Abbreviation ) ) ||
                            o.Items.OfType<Seeding>().Any( os => os.Seeds.Any( oss => oss.AmountUnit.Item.Value == obj.Abbreviation || oss.SeedTreatments.Any( st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation || st.TreatedAmountUnit.Item.Value == obj.Abbreviation ) ) ) ||
                            o.Items.OfType<PestControl>().Any( op => op.WaterVolumeUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) || op.Pesticides.Any( opp => opp.AmountUnit.Item.Value == obj.Abbreviation ) ) ||
                            o.Items.OfType<OtherOperation>().Any( oo => oo.OtherInputs.Any( ooo => ooo.AmountUnit.Item.Value == obj.Abbreviation ) ) ||
                            o.Items.OfType<Irrigating>().Any( oi => oi.AmountUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) || oi.RateUnit1.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) ) ) ||
                        f.Harvests.Any( h => IsUsed( h ) && h.TotalYieldUnit.Item.Value == obj.Abbreviation )
                    ) ||
                    cy.Sales.Any( s => IsUsed( s )  && s.AmountUnit.Item.Value == obj.Abbreviation ) ||
                    cy.Transfers.Any( t => IsUsed( t ) && t.AmountUnit.Item.Value == obj.Abbreviation ) ||
                    cy.Adjustments.Any( a => IsUsed( a ) && a.AmountUnit.Item.Value == obj.Abbreviation )
                ) ||
                objModel.Setup.Units.OfType<VolumeCustom>().Any( u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.VolumeAbbrev.Value == obj.Abbreviation && IsUsed( u, objModel ) );
        }

        /// <summary>
        /// Checks land-area and NutrientUnit2 preferences, plant density and default pesticide rate
        /// units on setup records, land totals and unit costs per year, and operation, harvest and
        /// soil-test area slots. Irrigation RateUnit2 is shared with the time check, and seed
        /// treatment TreatedAmountUnit with the weight, volume and other checks.
        /// </summary>
        public bool IsUsed( AreaCustom obj, FieldManagerPRO objModel )
        {
            
                // The soil-test clause tests the type with is and a cast where the other unit
                // checks use IsOfTypeAnd; nutrients whose Item is not a SampleUnit are skipped.
                return
                        objModel.Preferences.IsNotNullAnd(p => p.LandAreaUnit.Item.Value == obj.Abbreviation || p.NutrientUnit2.Item.Value == obj.Abbreviation) ||
                objModel.Setup.Crops.Any( c => c.OptimumPlantDensity.IsNotNullAnd( opd => opd.Unit.Item.Value == obj.Abbreviation ) && IsUsed( c, objModel ) ) ||
                objModel.Setup.Inputs.Pesticides.Any( p => p.DefaultApplicationRateAreaUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed( p, objModel ) ) ||
                objModel.CropYears.Any( cy =>
                    cy.PerYearSetup.Level1LandAndCropYear.Any( l1 => l1.TotalAreaUnit.Item.Value == obj.Abbreviation && IsUsed( l1, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.Level2LandAndCropYear.Any( l2 => l2.TotalAreaUnit.Item.Value == obj.Abbreviation && IsUsed( l2, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.EquipmentAndCropYear.Any( e => e.UnitCostUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed( e, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.LabourAndCropYear.Any( l => l.UnitCostUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed( l, objModel, cy.Year ) ) ||
                    cy.Fields.Any( f =>
                        f.Operations.Any( o => IsUsed( o ) && (
                            o.TotalAreaUnit.Item.Value == obj.Abbreviation ||
                            o.Items.OfType<Irrigating>().Any( oi => oi.RateUnit2.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) ||
                            o.Items.OfType<Seeding>().Any( s => s.Seeds.Any( ss => ss.SeedTreatments.Any(st=>st.TreatedAmountUnit.Item.Value==obj.Abbreviation ) ) ) ) ) ||
                        f.Harvests.Any( h => IsUsed( h ) && h.TotalAreaUnit.Item.Value == obj.Abbreviation ) ||
                        f.ObservationsSoilTest.Any( os => IsUsed( os ) && os.Nutrients.Any( n => n.Item is SampleUnit && ( (SampleUnit)n.Item ).SampleUnit2.Item.Value == obj.Abbreviation ) )
                    )
                ) ||
                objModel.Setup.Units.OfType<AreaCustom>().Any( u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.AreaAbbrev.Value == obj.Abbreviation && IsUsed( u, objModel ) );
        }

        /// <summary>
        /// Slope length lives on master Level2Land records and is gated by the master land check.
        /// Everything else comes from activity in any crop year: soil-moisture depth, seeding
        /// depth, spacing and plant-density sample length, tilling depth, irrigation RateUnit1 and
        /// weather observation amounts.
        /// </summary>
        public bool IsUsed( DistanceCustom obj, FieldManagerPRO objModel )
        {
            // Weather observation AmountUnit is also checked by the speed and temperature
            // overloads, so a unit of any of those kinds can match that slot.
            return
                objModel.Setup.Level2Land.Any( l2 => l2.SlopeLengthUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed( l2, objModel ) ) ||
                objModel.CropYears.Any( cy => 
                    cy.Fields.Any( f =>
                        f.Operations.Any( o => IsUsed( o ) && (
                            o.Environment.IsNotNullAnd( e => e.SoilMoistureDepthUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) ||
                            o.Items.OfType<Seeding>().Any( os => os.SeedDepthUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) || os.SeedSpacingUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) || os.PlantDensity.IsNotNullAnd( pd => pd.SampleLenthUnit.Item.Value == obj.Abbreviation ) ) ||
                            o.Items.OfType<Tilling>().Any( ot => ot.TillDepthUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) ||
                            o.Items.OfType<Irrigating>().Any( oi => oi.RateUnit1.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) ) ) ||
                        f.Harvests.Any( h => IsUsed( h ) && h.Environment.IsNotNullAnd( e => e.SoilMoistureDepthUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) ) ||
                        f.ObservationsWeather.Any( ow => IsUsed( ow ) && ow.AmountUnit.Item.Value == obj.Abbreviation )
                    )
                ) ||
                objModel.Setup.Units.OfType<DistanceCustom>().Any( u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.DistanceAbbrev.Value == obj.Abbreviation && IsUsed( u, objModel ) );
        }

        /// <summary>
        /// Only nozzle pressure on pest-control items in used operations refers to a pressure unit,
        /// plus the conversion chain through other used pressure units.
        /// </summary>
        public bool IsUsed( PressureCustom obj, FieldManagerPRO objModel )
        {
            return
                objModel.CropYears.Any( cy =>
                    cy.Fields.Any( f =>
                        f.Operations.Any( o => IsUsed( o ) && o.Items.OfType<PestControl>().Any( pc => pc.NozzlePressureUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) )
                    )
                ) ||
                objModel.Setup.Units.OfType<PressureCustom>().Any( u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.PressureAbbrev.Value == obj.Abbreviation && IsUsed( u, objModel ) );
        }

        /// <summary>
        /// Time units appear in manure pre-harvest intervals, pesticide re-entry and pre-harvest
        /// intervals, per-year equipment and labour unit costs, and irrigation RateUnit2. The
        /// unit-cost slots are also searched by other unit checks, so each can hold any of several
        /// unit kinds.
        /// </summary>
        public bool IsUsed( TimeCustom obj, FieldManagerPRO objModel )
        {
            return
                objModel.Setup.Inputs.Manure.Any( m => m.PreHarvestIntervalUnit.Item.Value == obj.Abbreviation && IsUsed( m, objModel ) ) ||
                objModel.Setup.Inputs.Pesticides.Any( p => ( p.ReEntryIntervalUnit.Item.Value == obj.Abbreviation || p.PreHarvestIntervalUnit.Item.Value == obj.Abbreviation ) && IsUsed( p, objModel ) ) ||
                objModel.CropYears.Any( cy =>
                    cy.PerYearSetup.EquipmentAndCropYear.Any( e => e.UnitCostUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed( e, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.LabourAndCropYear.Any( l => l.UnitCostUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) && IsUsed( l, objModel, cy.Year ) ) ||
                    cy.Fields.Any( f => f.Operations.Any( o => IsUsed( o ) && o.Items.OfType<Irrigating>().Any( oi => oi.RateUnit2.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) ) )
                ) ||
                objModel.Setup.Units.OfType<TimeCustom>().Any( u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.TimeAbbrev.Value == obj.Abbreviation && IsUsed( u, objModel ) );
        }

        /// <summary>
        /// Speed units come from wind speed in operation and harvest environments, tilling speed,
        /// and weather observation amounts, all in any crop year.
        /// </summary>
        public bool IsUsed( SpeedCustom obj, FieldManagerPRO objModel )
        {
            return
                objModel.CropYears.Any( cy =>
                    cy.Fields.Any( f =>
                        f.Operations.Any( o => IsUsed( o ) && (
                            o.Environment.IsNotNullAnd( e => e.WindSpeedUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) ||
                            o.Items.OfType<Tilling>().Any( ot => ot.TillSpeedUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) ) ) ||
                        f.Harvests.Any( h => IsUsed( h ) && h.Environment.IsNotNullAnd( e => e.WindSpeedUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) ) ||
                        f.ObservationsWeather.Any( ow => IsUsed( ow ) && ow.AmountUnit.Item.Value == obj.Abbreviation )
                    )
                ) ||
                objModel.Setup.Units.OfType<SpeedCustom>().Any( u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.SpeedAbbrev.Value == obj.Abbreviation && IsUsed( u, objModel ) );
        }

        /// <summary>
        /// Temperature units come from air and soil temperature in operation and harvest
        /// environments and from weather observation amounts, in any crop year.
        /// </summary>
        public bool IsUsed( TemperatureCustom obj, FieldManagerPRO objModel )
        {
            return
                objModel.CropYears.Any( cy =>
                    cy.Fields.Any( f =>
                        f.Operations.Any( o => IsUsed( o ) && o.Environment.IsNotNullAnd( e => e.AirTemperatureUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) || e.SoilTemperatureUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) ) ||
                        f.Harvests.Any( h => IsUsed( h ) && h.Environment.IsNotNullAnd( e => e.AirTemperatureUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) || e.SoilTemperatureUnit.IsNotNullAnd( u => u.Item.Value == obj.Abbreviation ) ) ) ||
                        f.ObservationsWeather.Any( ow => IsUsed( ow ) && ow.AmountUnit.Item.Value == obj.Abbreviation )
                    )
                ) ||
                objModel.Setup.Units.OfType<TemperatureCustom>().Any( u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.TemperatureAbbrev.Value == obj.Abbreviation && IsUsed( u, objModel ) );
        }

        /// <summary>
        /// Other units are matched only in the unit-count and generic purchase types, not the
        /// weight or volume variants, in seed, pesticide and other-input amounts, and in soil-test
        /// nutrients whose Item is AnyOther. There is no preference check and no conversion-chain
        /// clause, so only direct references count.
        /// </summary>
        public bool IsUsed( OtherType obj, FieldManagerPRO objModel )
        {
            return
                objModel.CropYears.Any( cy =>
                    cy.PerYearSetup.SeedsAndCropYear.Any( s => ( s.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>( pa => pa.Unit.Item.Value == obj.Abbreviation ) || s.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ) && IsUsed( s, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.PesticidesAndCropYear.Any( p => ( p.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>( pa => pa.Unit.Item.Value == obj.Abbreviation ) || p.Item.IsOfTypeAnd<PurchaseAndApplicationAny>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ) && IsUsed( p, objModel, cy.Year ) ) ||
                    cy.PerYearSetup.OtherInputsAndCropYear.Any( oi => ( oi.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>( pa => pa.Unit.Item.Value == obj.Abbreviation ) || oi.Item.IsOfTypeAnd<PurchaseAndApplicationAny>( pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation ) ) && IsUsed( oi, objModel, cy.Year ) ) ||
                    cy.Fields.Any( f =>
                        f.Operations.Any( o => IsUsed( o ) && ( o.Items.OfType<Seeding>().Any( os => os.Seeds.Any( oss => oss.AmountUnit.Item.Value == obj.Abbreviation || oss.SeedTreatments.Any( st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation || st.TreatedAmountUnit.Item.Value == obj.Abbreviation ) ) ) || o.Items.OfType<PestControl>().Any( pc => pc.Pesticides.Any( p => p.AmountUnit.Item.Value == obj.Abbreviation ) ) || o.Items.OfType<OtherOperation>().Any( oo => oo.OtherInputs.Any( oi => oi.AmountUnit.Item.Value == obj.Abbreviation ) ) ) ) ||
                        f.ObservationsSoilTest.Any( ost => IsUsed( ost ) && ost.Nutrients.Any( n => n.Item.IsOfTypeAnd<AnyOther>( u => u.Item.Value == obj.Abbreviation ) ) )
                    )
                );
        }

    }
}
