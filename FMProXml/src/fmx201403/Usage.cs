using System;
using System.Linq;

namespace FMProXml.fmx201403
{
    /// <summary>
    /// Contains custom functions added to the generated types to support determining the usage of supporting objects
    /// in the setup and crop year objects in the data model.
    /// </summary>
    public static class Usage
    {
        #region Generic

        /// <summary>
        /// Extension helper that lets a chain of optional child elements be tested in one
        /// expression. It returns false for a null receiver and never calls the predicate in that
        /// case, so a missing optional element counts as "not referencing" the unit or key being
        /// checked.
        /// </summary>
        static bool IsNotNullAnd<T>(this T obj, Predicate<T> func) where T : class
        {
            // The short-circuit matters: func is only called on a non-null obj, so predicates may
            // read members of obj without their own null check.
            return obj != null && func(obj);
        }

        /// <summary>
        /// Used on choice properties typed as object, where the concrete element type decides which
        /// unit fields exist. A value of any other type, or null, yields false without calling the
        /// predicate. For example, a PurchaseAndApplicationWeight passed with T =
        /// PurchaseAndApplicationUnit is simply not a match.
        /// </summary>
        static bool IsOfTypeAnd<T>(this object obj, Predicate<T> func) where T : class
        {
            // The 'as' cast gives null both for a null input and for a mismatched type, so the
            // single null test below covers both cases.
            T o = obj as T;
            return o != null && func(o);
        }

        #endregion

        #region Operation related

        /// <summary>
        /// Determines whether the Operation or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsUsed(this Operation obj)
        {
            // An operation counts only when it is flagged for insert or update. Records carrying
            // neither flag never make a setup object count as used, even if they reference it.
            return obj.insert || obj.update;
        }

        /// <summary>
        /// Determines whether the Harvest or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsUsed(this Harvest obj)
        {
            // Same insert-or-update rule as operations. Every harvest-based check below is gated
            // on this.
            return obj.insert || obj.update;
        }

        /// <summary>
        /// Determines whether the ObservationSoilTest or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsUsed(this ObservationSoilTest obj)
        {
            // Same insert-or-update rule. Soil tests drive the Nutrient check and the area and
            // weight sample-unit checks.
            return obj.insert || obj.update;
        }

        /// <summary>
        /// Determines whether the ObservationPest or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsUsed(this ObservationPest obj)
        {
            // Same insert-or-update rule. Pest observations are one of the two ways a Pest counts
            // as used.
            return obj.insert || obj.update;
        }

        /// <summary>
        /// Determines whether the ObservationWeather or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsUsed(this ObservationWeather obj)
        {
            // Same insert-or-update rule. Weather observations contribute amount units for the
            // distance, speed and temperature checks.
            return obj.insert || obj.update;
        }

        /// <summary>
        /// Determines whether the ObservationOther or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsUsed(this ObservationOther obj)
        {
            // Same insert-or-update rule. This is the last of the observation kinds that
            // Field.IsUsed examines.
            return obj.insert || obj.update;
        }

        #endregion

        #region Crop Year related

        /// <summary>
        /// Determines whether the Sale or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsUsed(this Sale obj)
        {
            // Same insert-or-update rule. Sales feed the crop, storage, contact and unit checks.
            return obj.insert || obj.update;
        }

        /// <summary>
        /// Determines whether the StorageTransfer or any of its subordinate objects are used in the current context.
        ///
        /// Note: the value for the "update" attribute is deliberately ignored per the documentation.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsUsed(this StorageTransfer obj)
        {
            // Only the insert flag counts here, as the summary notes. A transfer flagged for
            // update alone never makes its crop, storage or unit count as used.
            return obj.insert;
        }

        /// <summary>
        /// Determines whether the InventoryAdjustment or any of its subordinate objects are used in the current context.
        ///
        /// Note: the value for the "update" attribute is deliberately ignored per the documentation.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsUsed(this InventoryAdjustment obj)
        {
            // Only the insert flag counts, matching StorageTransfer. An adjustment flagged for
            // update alone is treated as unused.
            return obj.insert;
        }

        #endregion

        #region Land setup related

        /// <summary>
        /// Determines whether the Level2Land or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this Level2Land obj, FieldManagerPRO objModel)
        {
            // A land-wide record is used when, in any crop year, a per-year land entry with the
            // same key is itself used. The year is passed down so the per-year check looks only at
            // that year's fields. PerYearSetup is dereferenced without a null test, so every crop
            // year is expected to carry one.
            return objModel.CropYears
                           .Any(cy => cy.PerYearSetup.Level2LandAndCropYear
                                        .Any(l2 => l2.Level2LandNameRef == obj.Level2LandNameKey
                                                   && l2.IsUsed(objModel, cy.Year)));
        }

        /// <summary>
        /// Determines whether the Level2LandAndCropYear or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <param name="intYear"></param>
        /// <returns></returns>
        public static bool IsUsed(this Level2LandAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            // A per-year land entry is linked to fields by Level2LandAndCropYearNameRef, and
            // counts through any field record flagged for insert or update. It can also count when
            // some used seeding operation names this land as its transplant source.
            return objModel.CropYears
                           .Any(cy => cy.Year == intYear
                                      && (cy.Fields.Any(f => f.Level2LandAndCropYearNameRef == obj.Level2LandNameRef && f.IsUsed())
                                      || cy.Fields.Any(f => f.Operations
                                                              .Any(o => o.IsUsed() && o.Items.OfType<Seeding>()
                                                                                           .Any(ss => ss.Transplanted != null && ss.Transplanted.TransplantedFromRef == obj.Level2LandNameRef)))));
        }

        /// <summary>
        /// Determines whether the Field or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsUsed(this Field obj)
        {
            // A field is used if any one of its operations, harvests or observations is flagged
            // for insert or update. Empty collections all give false, so a field with no records
            // is unused. The collections are read without null tests, so they are expected to be
            // non-null, possibly empty.
            return obj.Operations.Any(o => o.IsUsed())
                   || obj.Harvests.Any(h => h.IsUsed())
                   || obj.ObservationsSoilTest.Any(os => os.IsUsed())
                   || obj.ObservationsPest.Any(op => op.IsUsed())
                   || obj.ObservationsWeather.Any(ow => ow.IsUsed())
                   || obj.ObservationsOther.Any(oo => oo.IsUsed());
        }

        /// <summary>
        /// Determines whether the Level1LandAndCropYear or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <param name="intYear"></param>
        /// <returns></returns>
        public static bool IsUsed(this Level1LandAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            // Level-1 land counts in three ways, all within the given year: a used operation
            // allocates land to it; a used harvest allocates land to it; or a used level-2 entry
            // in that year's setup allocates to it. Only the level-2 path guards against a missing
            // PerYearSetup.
            return objModel.CropYears
                           .Any(cy => cy.Year == intYear
                                      && (cy.Fields.Any(f => f.Operations.Any(o => o.IsUsed() && o.LandAllocations.Any(la => la == obj.Level1LandNameRef)))
                                          || cy.Fields.Any(f => f.Harvests.Any(h => h.IsUsed() && h.LandAllocations.Any(la => la == obj.Level1LandNameRef)))
                                          || (cy.PerYearSetup != null
                                              && cy.PerYearSetup.Level2LandAndCropYear.Any(l2 => l2.IsUsed(objModel, intYear)
                                                                                                 && l2.LandAllocations.Any(la => la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef))))
                          );
        }

        /// <summary>
        /// Determines whether the EquipmentAndCropYear or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <param name="intYear"></param>
        /// <returns></returns>
        public static bool IsUsed(this EquipmentAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            // Equipment counts only through used operations or harvests in the given year that
            // list its name ref. Setup entries alone never count.
            return objModel.CropYears
                           .Any(cy => cy.Year == intYear
                                      && (cy.Fields.Any(f => f.Operations.Any(o => o.IsUsed() && o.Equipment.Any(eq => eq == obj.EquipmentNameRef)))
                                          || cy.Fields.Any(f => f.Harvests.Any(h => h.IsUsed() && h.Equipment.Any(eq => eq == obj.EquipmentNameRef)))));
        }

        /// <summary>
        /// Determines whether the LabourAndCropYear or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <param name="intYear"></param>
        /// <returns></returns>
        public static bool IsUsed(this LabourAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            // Mirrors the equipment check: only used operations or harvests in the given year that
            // list the labour name ref make it count.
            return objModel.CropYears
                           .Any(cy => cy.Year == intYear
                                      && (cy.Fields.Any(f => f.Operations.Any(o => o.IsUsed() && o.Labour.Any(l => l == obj.LabourNameRef)))
                                          || cy.Fields.Any(f => f.Harvests.Any(h => h.IsUsed() && h.Labour.Any(l => l == obj.LabourNameRef)))));
        }

        #endregion

        #region Crop setup related

        /// <summary>
        /// Determines whether the Crop or any of its subordinate objects are used in the current context.
        ///
        /// Note: must have the instance of FieldManagerPRO sent that this crop is a part of.
        /// 
        /// Note: an exact match of name and variety values is required for name-and-variety objects
        /// Note: a null variety value matches only null; a non-null only can match a non-null value
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this Crop obj, FieldManagerPRO objModel)
        {
            // A crop counts if, in some year, a matching per-year crop entry is used, or a used
            // storage entry lists this crop among its usages. The match uses IsSameCrop, so a
            // plain-name crop never matches a name-and-variety crop.
            return objModel.CropYears
                           .Any(cy => cy.PerYearSetup.CropsAndCropYear
                                        .Any(c => IsSameCrop(c.Item, obj.Item) && c.IsUsed(objModel, cy.Year))
                                      || cy.PerYearSetup.StorageAndCropYear
                                        .Any(s => s.Usage.Any(u => IsSameCrop(u.Item, obj.Item))
                                                  && s.IsUsed(objModel, cy.Year)));
        }

        /// <summary>
        /// Determines whether the CropAndCropYear or any of its subordinate objects are used in the current context.
        ///
        /// Note: an exact match of name and variety values is required for name-and-variety objects
        /// Note: a null variety value matches only null; a non-null only can match a non-null value
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <param name="intYear"></param>
        /// <returns></returns>
        public static bool IsUsed(this CropAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            // Checks the crop across the year's used operations, harvests, sales, transfers and
            // adjustments. Transfers and adjustments count only when flagged for insert, as their
            // IsUsed defines.
            return objModel.CropYears
                           .Any(cy => cy.Year == intYear
                                      && (cy.Fields.Any(f => f.Operations
                                                              .Any(o => o.IsUsed() && IsSameCrop(o.Item, obj.Item)))
                                          || cy.Fields.Any(f => f.Harvests
                                                                 .Any(h => h.IsUsed() && IsSameCrop(h.Item, obj.Item)))
                                          || cy.Sales
                                               .Any(s => s.IsUsed() && IsSameCrop(s.Item, obj.Item))
                                          || cy.Transfers
                                               .Any(st => st.IsUsed() && IsSameCrop(st.Item, obj.Item))
                                          || cy.Adjustments
                                               .Any(ia => ia.IsUsed() && IsSameCrop(ia.Item, obj.Item))));
        }

        /// <summary>
        /// The crop item is a choice of either a plain string or a CropNameAndVarietyType. Two
        /// items match only when they are the same kind and equal in content.
        /// </summary>
        private static bool IsSameCrop(object objThis, object objThat)
        {
            // A null on either side never matches, not even null against null, so an item with no
            // crop set references nothing.
            if (objThis == null || objThat == null) return false;

            // A string compared with a name-and-variety object is always false. For example,
            // "Wheat" never equals a Name "Wheat" with a null Variety.
            if (objThis is string)
                return objThat is string ? objThis as string == objThat as string : false;
            // This rejects the reverse mixed pair, so that from here on both sides are taken to be
            // name-and-variety objects.
            if (objThat is string) return false;

            CropNameAndVarietyType cNv = objThis as CropNameAndVarietyType;
            CropNameAndVarietyType rNv = objThat as CropNameAndVarietyType;
            // String equality on both parts makes a null Variety match only a null Variety. A name
            // with variety "A" and the same name with no variety are different crops.
            return cNv.Name == rNv.Name && cNv.Variety == rNv.Variety;
        }

        /// <summary>
        /// Determines whether the SeedAndCropYear or any of its subordinate objects are used in the current context.
        ///
        /// Note: an exact match of name and variety values is required for name-and-variety objects
        /// Note: a null variety value matches only null; a non-null only can match a non-null value
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <param name="intYear"></param>
        /// <returns></returns>
        public static bool IsUsed(this SeedAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            // A seed entry counts only through used seeding operations in the given year whose
            // seeds match it by IsSameSeed. Seed treatments are not considered here; they count
            // toward pesticides instead.
            return objModel.CropYears
                           .Any(cy => cy.Year == intYear
                                      && cy.Fields.Any(f => f.Operations
                                                             .Any(o => o.IsUsed() && o.Items.OfType<Seeding>()
                                                                                         .Any(ss => ss.Seeds
                                                                                                      .Any(s => IsSameSeed(s.Item, obj.Item))))));

        }

        /// <summary>
        /// Same matching rules as IsSameCrop, applied to the seed item choice of string or
        /// SeedNameAndVarietyType.
        /// </summary>
        private static bool IsSameSeed(object objThis, object objThat)
        {
            // Null on either side never matches, including null against null.
            if (objThis == null || objThat == null) return false;

            // A plain string seed matches only another plain string with equal text.
            if (objThis is string)
                return objThat is string ? objThis as string == objThat as string : false;
            // This rejects a name-and-variety item paired with a string, mirroring the check
            // above.
            if (objThat is string) return false;

            SeedNameAndVarietyType cSeed = objThis as SeedNameAndVarietyType;
            SeedNameAndVarietyType rSeed = objThat as SeedNameAndVarietyType;
            // An exact Name and Variety match is required. A null Variety equals only a null
            // Variety.
            return cSeed.Name == rSeed.Name && cSeed.Variety == rSeed.Variety;
        }

        #endregion

        #region Inputs setup related

        /// <summary>
        /// Determines whether the Fertilizer or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this Fertilizer obj, FieldManagerPRO objModel)
        {
            // A fertilizer counts when, in any year, the per-year entry whose ref equals its key
            // is itself used in that year.
            return objModel.CropYears
                           .Any(cy => cy.PerYearSetup.FertilizersAndCropYear
                                        .Any(f => f.FertilizerNameRef == obj.FertilizerNameKey
                                                  && f.IsUsed(objModel, cy.Year)));
        }

        /// <summary>
        /// Determines whether the FertilizerAndCropYear or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <param name="intYear"></param>
        /// <returns></returns>
        public static bool IsUsed(this FertilizerAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            // Only fertilizing items inside used operations of the given year count. A fertilizer
            // named in an unused operation leaves this entry unused.
            return objModel.CropYears
                           .Any(cy => cy.Year == intYear
                                      && cy.Fields.Any(f => f.Operations
                                                             .Any(o => o.IsUsed() && o.Items.OfType<Fertilizing>()
                                                                                         .Any(ff => ff.Fertilizers
                                                                                                      .Any(fr => fr.FertilizerAndCropYearNameRef == obj.FertilizerNameRef)))));
        }

        /// <summary>
        /// Determines whether the Manure or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this Manure obj, FieldManagerPRO objModel)
        {
            // Same key-to-per-year pattern as fertilizers. Nutrient and Contact rely on this
            // result.
            return objModel.CropYears
                           .Any(cy => cy.PerYearSetup.ManureAndCropYear
                                        .Any(m => m.ManureNameRef == obj.ManureNameKey
                                                  && m.IsUsed(objModel, cy.Year)));
        }

        /// <summary>
        /// Determines whether the ManureAndCropYear or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <param name="intYear"></param>
        /// <returns></returns>
        public static bool IsUsed(this ManureAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            // Only manure-spreading items inside used operations of the given year make this entry
            // count.
            return objModel.CropYears
                           .Any(cy => cy.Year == intYear
                                      && cy.Fields.Any(f => f.Operations
                                                             .Any(o => o.IsUsed() && o.Items.OfType<ManureSpreading>()
                                                                                         .Any(ms => ms.Manure
                                                                                                      .Any(m => m.ManureAndCropYearNameRef == obj.ManureNameRef)))));
        }

        /// <summary>
        /// Determines whether the Pesticide or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this Pesticide obj, FieldManagerPRO objModel)
        {
            // Same key-to-per-year pattern as fertilizers and manure.
            return objModel.CropYears
                           .Any(cy => cy.PerYearSetup.PesticidesAndCropYear
                                        .Any(p => p.PesticideNameRef == obj.PesticideNameKey
                                                  && p.IsUsed(objModel, cy.Year)));
        }

        /// <summary>
        /// Determines whether the PesticideAndCropYear or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <param name="intYear"></param>
        /// <returns></returns>
        public static bool IsUsed(this PesticideAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            // A pesticide counts through pest-control items or through seed treatments on seeding
            // items, in either case only inside used operations of the given year.
            return objModel.CropYears
                           .Any(cy => cy.Year == intYear
                                      && cy.Fields.Any(f => f.Operations
                                                             .Any(o => o.IsUsed()
                                                                       && (o.Items.OfType<PestControl>()
                                                                             .Any(pc => pc.Pesticides
                                                                                          .Any(p => p.PesticideAndCropYearNameRef == obj.PesticideNameRef))
                                                                           || o.Items.OfType<Seeding>()
                                                                             .Any(s => s.Seeds
                                                                                        .Any(ss => ss.SeedTreatments
                                                                                                     .Any(st => st.PesticideAndCropYearNameRef == obj.PesticideNameRef))))))
                                                                            );
        }

        /// <summary>
        /// Determines whether the OtherInputAndCropYear or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <param name="intYear"></param>
        /// <returns></returns>
        public static bool IsUsed(this OtherInputAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            // Only other-operation items inside used operations of the given year make this entry
            // count.
            return objModel.CropYears
                           .Any(cy => cy.Year == intYear
                                      && cy.Fields.Any(f => f.Operations
                                                             .Any(o => o.IsUsed() && o.Items.OfType<OtherOperation>()
                                                                                         .Any(oo => oo.OtherInputs
                                                                                                      .Any(oi => oi.OtherInputAndCropYearNameRef == obj.OtherInputNameRef)))));
        }

        /// <summary>
        /// Determines whether the StorageAndCropYear or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <param name="intYear"></param>
        /// <returns></returns>
        public static bool IsUsed(this StorageAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            // Storage counts through used harvests, sales, adjustments, or transfers in the given
            // year. A transfer matches on either its source or its destination; each end is
            // optional and is null-checked before use.
            return objModel.CropYears
                           .Any(cy => cy.Year == intYear
                                      && (cy.Fields.Any(f => f.Harvests
                                                              .Any(h => h.IsUsed()
                                                                        && h.Storage.Any(hs => hs.StorageAndCropYearNameRef == obj.StorageNameRef)))
                                          || cy.Sales.Any(s => s.IsUsed() && s.Storage.Any(ss => ss.StorageAndCropYearNameRef == obj.StorageNameRef))
                                          || cy.Adjustments.Any(ia => ia.IsUsed() && ia.Storage.Any(ias => ias.StorageAndCropYearNameRef == obj.StorageNameRef))
                                          || cy.Transfers.Any(st => st.IsUsed() && ((st.TransferFrom != null && st.TransferFrom.StorageAndCropYearNameRef == obj.StorageNameRef)
                                                                                    || (st.TransferTo != null && st.TransferTo.StorageAndCropYearNameRef == obj.StorageNameRef)))
                                         ));
        }

        /// <summary>
        /// Determines whether the Pest or any of its subordinate objects are used in the current context.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this Pest obj, FieldManagerPRO objModel)
        {
            // Pests have no per-year layer, so every crop year is searched. A pest counts through
            // the pests listed on pesticides in used pest-control operations, or through used pest
            // observations.
            return objModel.CropYears
                           .Any(cy => cy.Fields.Any(f => f.Operations
                                                          .Any(o => o.IsUsed() && o.Items.OfType<PestControl>()
                                                                                      .Any(pc => pc.Pesticides
                                                                                                   .Any(p => p.Pests.Any(pp => pp.PestNameRef == obj.PestNameKey))))
                                                   || f.ObservationsPest.Any(op => op.IsUsed() && op.Pests.Any(opp => opp.PestNameRef == obj.PestNameKey))));
        }

        /// <summary>
        /// Determines whether the Contact or any of its subordinate objects are used in the current context.
        ///
        /// Note: the Contact object type cannot be changed outside of the setup and does not have leaf nodes, so the
        /// conditions identifed for other objects do not apply
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this Contact obj, FieldManagerPRO objModel)
        {
            // A contact counts through used manure it supplies, used sales naming it, or used
            // per-year equipment, land or storage entries whose Item lists it as supplier. Each
            // per-year Item is null-checked first, because an entry without one has no supplier.
            return objModel.Setup.Inputs.Manure.Any(m => m.IsUsed(objModel) && m.Supplier == obj.ContactNameKey)
                   || objModel.CropYears
                              .Any(cy => cy.Sales.Any(s => s.IsUsed() && s.Supplier == obj.ContactNameKey)
                                         || cy.PerYearSetup.EquipmentAndCropYear.Any(ecy => ecy.Item != null && ecy.Item.Supplier == obj.ContactNameKey
                                                                                            && ecy.IsUsed(objModel, cy.Year))
                                         || cy.PerYearSetup.Level1LandAndCropYear.Any(l1cy => l1cy.Item != null && l1cy.Item.Supplier == obj.ContactNameKey
                                                                                              && l1cy.IsUsed(objModel, cy.Year))
                                         || cy.PerYearSetup.Level2LandAndCropYear.Any(l2cy => l2cy.Item != null && l2cy.Item.Supplier == obj.ContactNameKey
                                                                                              && l2cy.IsUsed(objModel, cy.Year))
                                         || cy.PerYearSetup.StorageAndCropYear.Any(scy => scy.Item != null && scy.Item.Supplier == obj.ContactNameKey
                                                                                          && scy.IsUsed(objModel, cy.Year)));
        }

        /// <summary>
        /// Determines whether the Nutrient or any of its subordinate objects are used in the current context.
        ///
        /// Note: the Nutrient object type cannot be changed outside of the setup and does not have leaf nodes, so the
        /// conditions identifed for other objects do not apply
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this Nutrient obj, FieldManagerPRO objModel)
        {
            // A nutrient counts through used manure or fertilizer that lists it, or through used
            // soil tests. The reference test comes before the usage test in each branch, so the
            // costlier IsUsed walk runs only for entries that reference the nutrient.
            return objModel.Setup.Inputs.Manure
                           .Any(m => m.ManureNutrients.Any(n => n.ManureNutrientNameRef == obj.NutrientNameKey) && m.IsUsed(objModel))
                   || objModel.Setup.Inputs.Fertilizers
                              .Any(f => f.FertilizerNutrients.Any(n => n.FertilizerNutrientNameRef == obj.NutrientNameKey) && f.IsUsed(objModel))
                   || objModel.CropYears
                              .Any(cy => cy.Fields
                                            .Any(f => f.ObservationsSoilTest
                                                       .Any(o => o.Nutrients.Any(n => n.SoilNutrientNameRef == obj.NutrientNameKey) && o.IsUsed())));
        }

        /// <summary>
        /// Determines whether the WeightCustom object is used anywhere in the context of the provided model object.
        ///
        /// Note: used for determining whether an object, of any non-custom unit type, has the indicated unit reference
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this WeightCustom obj, FieldManagerPRO objModel)
        {
            // A weight unit counts where its abbreviation appears in preferences, in used crop or
            // input setup, in used per-year entries, or in used crop-year records. Matching is by
            // abbreviation text only.
            return objModel.Preferences.IsNotNullAnd(p => p.NutrientUnit1.Item.Value == obj.Abbreviation || p.InventoryUnit.Item.Value == obj.Abbreviation)
                   || objModel.Setup.Crops
                              .Any(c => (c.HarvestWeight.IsNotNullAnd(hw => hw.Unit1.Item.Value == obj.Abbreviation)
                                         || c.InventoryUnit.IsNotNullAnd(iu => iu.Item.Value == obj.Abbreviation))
                                        && c.IsUsed(objModel))
                   || objModel.Setup.Inputs.Fertilizers
                              .Any(f => f.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit1.Item.Value == obj.Abbreviation)
                                        && f.IsUsed(objModel))
                   || objModel.Setup.Inputs.Manure
                              .Any(m => m.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit1.Item.Value == obj.Abbreviation)
                                        && m.IsUsed(objModel))
                   || objModel.CropYears
                           .Any(cy => cy.PerYearSetup.EquipmentAndCropYear
                                      .Any(ecy => ecy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && ecy.IsUsed(objModel, cy.Year))
                                      || cy.PerYearSetup.LabourAndCropYear
                                           .Any(lcy => lcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && lcy.IsUsed(objModel, cy.Year))
                                      || cy.PerYearSetup.StorageAndCropYear
                                           .Any(scy => scy.CapacityUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && scy.IsUsed(objModel, cy.Year))
                                      || cy.PerYearSetup.FertilizersAndCropYear
                                           .Any(fcy => fcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && fcy.IsUsed(objModel, cy.Year))
                                      || cy.PerYearSetup.ManureAndCropYear
                                           .Any(mcy => mcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && mcy.IsUsed(objModel, cy.Year))
                                      || cy.PerYearSetup.SeedsAndCropYear
                                           .Any(scy => (scy.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation)
                                                        || scy.Item1.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                        || scy.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                        ) && scy.IsUsed(objModel, cy.Year)
                                               )
                                      || cy.PerYearSetup.PesticidesAndCropYear
                                           .Any(pcy => (pcy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation)
                                                        || pcy.Item.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                        || pcy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                        ) && pcy.IsUsed(objModel, cy.Year)
                                               )
                                      || cy.PerYearSetup.OtherInputsAndCropYear
                                           .Any(ocy => (ocy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation)
                                                        || ocy.Item.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                        || ocy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                        ) && ocy.IsUsed(objModel, cy.Year)
                                               )
                                      || cy.Fields.Any(f => (f.Operations.Any(o => o.IsUsed()
                                                                                   && (o.Items.OfType<Fertilizing>()
                                                                                      .Any(of => of.Fertilizers.Any(off => off.AmountUnit.Item.Value == obj.Abbreviation))
                                                                                      || o.Items.OfType<ManureSpreading>()
                                                                                         .Any(om => om.Manure.Any(omm => omm.AmountUnit.Item.Value == obj.Abbreviation))
                                                                                      || o.Items.OfType<Seeding>()
                                                                                         .Any(os => os.Seeds.Any(oss => oss.AmountUnit.Item.Value == obj.Abbreviation
                                                                                                                 || oss.SeedTreatments.Any(st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation
                                                                                                                 || st.TreatedAmountUnit.Item.Value == obj.Abbreviation)))
                                                                                      || o.Items.OfType<PestControl>()
                                                                                         .Any(op => op.Pesticides.Any(opp => opp.AmountUnit.Item.Value == obj.Abbreviation))
                                                                                      || o.Items.OfType<OtherOperation>()
                                                                                         .Any(oo => oo.OtherInputs.Any(ooo => ooo.AmountUnit.Item.Value == obj.Abbreviation))
                                                                                      ))
                                                        || f.ObservationsSoilTest
                                                            .Any(os => os.IsUsed() && os.Nutrients.Any(n => n.Item.IsOfTypeAnd<SampleUnit>(su => su.SampleUnit1.Item.Value == obj.Abbreviation)))
                                                        || f.Harvests.Any(h => h.IsUsed() && h.TotalYieldUnit.Item.Value == obj.Abbreviation)
                                                      ))
                                           || cy.Sales.Any(s => s.IsUsed() && s.AmountUnit.Item.Value == obj.Abbreviation)
                                           || cy.Transfers.Any(t => t.IsUsed() && t.AmountUnit.Item.Value == obj.Abbreviation)
                                           || cy.Adjustments.Any(a => a.IsUsed() && a.AmountUnit.Item.Value == obj.Abbreviation)
                              )
                   || objModel.Setup.Units.OfType<WeightCustom>()
                              .Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.WeightAbbrev.Value == obj.Abbreviation && u.IsUsed(objModel));
        }

        /// <summary>
        /// Determines whether the VolumeCustom object is used anywhere in the context of the provided model object.
        ///
        /// Note: used for determining whether an object, of any non-custom unit type, has the indicated unit reference
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this VolumeCustom obj, FieldManagerPRO objModel)
        {
            // Same structure as the weight check, but it reads the volume-side fields: the second
            // harvest-weight unit and the second specific-gravity unit. It adds the pest-control
            // water volume and the irrigation amount and rate units, which only a volume can be.
            return objModel.Preferences.IsNotNullAnd(p => p.InventoryUnit.Item.Value == obj.Abbreviation)
                   || objModel.Setup.Crops
                              .Any(c => (c.HarvestWeight.IsNotNullAnd(hw => hw.Unit2.Item.Value == obj.Abbreviation)
                                         || c.InventoryUnit.IsNotNullAnd(iu => iu.Item.Value == obj.Abbreviation))
                                        && c.IsUsed(objModel))
                   || objModel.Setup.Inputs.Fertilizers
                              .Any(f => f.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit2.Item.Value == obj.Abbreviation)
                                        && f.IsUsed(objModel))
                   || objModel.Setup.Inputs.Manure
                              .Any(m => m.IsLiquid.IsNotNullAnd(l => l.SpecificGravityUnit2.Item.Value == obj.Abbreviation)
                                        && m.IsUsed(objModel))
                    || objModel.CropYears
                               .Any(cy => cy.PerYearSetup.EquipmentAndCropYear
                                          .Any(ecy => ecy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && ecy.IsUsed(objModel, cy.Year))
                                          || cy.PerYearSetup.LabourAndCropYear
                                               .Any(lcy => lcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && lcy.IsUsed(objModel, cy.Year))
                                          || cy.PerYearSetup.StorageAndCropYear
                                               .Any(scy => scy.CapacityUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && scy.IsUsed(objModel, cy.Year))
                                          || cy.PerYearSetup.FertilizersAndCropYear
                                               .Any(fcy => fcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && fcy.IsUsed(objModel, cy.Year))
                                          || cy.PerYearSetup.ManureAndCropYear
                                               .Any(mcy => mcy.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && mcy.IsUsed(objModel, cy.Year))
                                          || cy.PerYearSetup.SeedsAndCropYear
                                               .Any(scy => (scy.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation)
                                                           || scy.Item1.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                           || scy.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                           ) && scy.IsUsed(objModel, cy.Year)
                                                  )
                                          || cy.PerYearSetup.PesticidesAndCropYear
                                               .Any(pcy => (pcy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation)
                                                           || pcy.Item.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                           || pcy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                           ) && pcy.IsUsed(objModel, cy.Year)
                                                  )
                                          || cy.PerYearSetup.OtherInputsAndCropYear
                                               .Any(ocy => (ocy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation)
                                                           || ocy.Item.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                           || ocy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                           ) && ocy.IsUsed(objModel, cy.Year)
                                                )
                                          || cy.Fields.Any(f => (f.Operations.Any(o => o.IsUsed()
                                                                                       && (o.Items.OfType<Fertilizing>()
                                                                                           .Any(of => of.Fertilizers.Any(off => off.AmountUnit.Item.Value == obj.Abbreviation))
                                                                                          || o.Items.OfType<ManureSpreading>()
                                                                                             .Any(om => om.Manure.Any(omm => omm.AmountUnit.Item.Value == obj.Abbreviation))
                                                                                          || o.Items.OfType<Seeding>()
                                                                                             .Any(os => os.Seeds.Any(oss => oss.AmountUnit.Item.Value == obj.Abbreviation
                                                                                                                            || oss.SeedTreatments.Any(st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation
                                                                                                                            || st.TreatedAmountUnit.Item.Value == obj.Abbreviation)))
                                                                                          || o.Items.OfType<PestControl>()
                                                                                             .Any(op => (op.WaterVolumeUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)
                                                                                                        || op.Pesticides.Any(opp => opp.AmountUnit.Item.Value == obj.Abbreviation)))
                                                                                          || o.Items.OfType<OtherOperation>()
                                                                                             .Any(oo => oo.OtherInputs.Any(ooo => ooo.AmountUnit.Item.Value == obj.Abbreviation))
                                                                                          || o.Items.OfType<Irrigating>()
                                                                                             .Any(oi => (oi.AmountUnit.Item.Value == obj.Abbreviation
                                                                                                        || oi.RateUnit1.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))
                                                                                      ))
                                                        || f.Harvests.Any(h => h.IsUsed() && h.TotalYieldUnit.Item.Value == obj.Abbreviation)
                                                      ))
                                           || cy.Sales.Any(s => s.IsUsed() && s.AmountUnit.Item.Value == obj.Abbreviation)
                                           || cy.Transfers.Any(t => t.IsUsed() && t.AmountUnit.Item.Value == obj.Abbreviation)
                                           || cy.Adjustments.Any(a => a.IsUsed() && a.AmountUnit.Item.Value == obj.Abbreviation)
                              )
                   || objModel.Setup.Units.OfType<VolumeCustom>()
                              .Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.VolumeAbbrev.Value == obj.Abbreviation && u.IsUsed(objModel));
        }

        /// <summary>
        /// Determines whether the AreaCustom object is used anywhere in the context of the provided model object.
        ///
        /// Note: used for determining whether an object, of any non-custom unit type, has the indicated unit reference
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this AreaCustom obj, FieldManagerPRO objModel)
        {
            // An area unit counts through preferences, crop plant density, pesticide default rate
            // area, used land entries, used equipment or labour costs, and area fields on used
            // operations, harvests and soil tests. Within this file, only the area check names
            // RateUnit2 for irrigation alongside the time check.
            return objModel.Preferences.IsNotNullAnd(p => p.LandAreaUnit.Item.Value == obj.Abbreviation || p.NutrientUnit2.Item.Value == obj.Abbreviation)
                   || objModel.Setup.Crops
                              .Any(c => c.OptimumPlantDensity.IsNotNullAnd(opd => opd.Unit.Item.Value == obj.Abbreviation) && c.IsUsed(objModel))
                   || objModel.Setup.Inputs.Pesticides
                              .Any(p => p.DefaultApplicationRateAreaUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && p.IsUsed(objModel))
                   || objModel.CropYears
                              .Any(cy => cy.PerYearSetup.Level1LandAndCropYear.Any(l1 => l1.TotalAreaUnit.Item.Value == obj.Abbreviation && l1.IsUsed(objModel, cy.Year))
                                          || cy.PerYearSetup.Level2LandAndCropYear.Any(l2 => l2.TotalAreaUnit.Item.Value == obj.Abbreviation && l2.IsUsed(objModel, cy.Year))
                                          || cy.PerYearSetup.EquipmentAndCropYear.Any(e => e.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && e.IsUsed(objModel, cy.Year))
                                          || cy.PerYearSetup.LabourAndCropYear.Any(l => l.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && l.IsUsed(objModel, cy.Year))
                                          || cy.Fields.Any(f => (f.Operations.Any(o => o.IsUsed()
                                                                                       && (o.TotalAreaUnit.Item.Value == obj.Abbreviation
                                                                                           || o.Items.OfType<Irrigating>()
                                                                                              .Any(oi => oi.RateUnit2.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))
                                                                                            || o.Items.OfType<Seeding>()
                                                                                               .Any(s => s.Seeds.Any(ss => ss.SeedTreatments.Any(st => st.TreatedAmountUnit.Item.Value == obj.Abbreviation))))
                                                                                      )
                                                                 || f.Harvests.Any(h => h.IsUsed() && h.TotalAreaUnit.Item.Value == obj.Abbreviation)
                                                                 || f.ObservationsSoilTest
                                                                     .Any(os => os.IsUsed() && os.Nutrients
                                                                                                 .Any(n => n.Item is SampleUnit && ((SampleUnit)n.Item).SampleUnit2.Item.Value == obj.Abbreviation))
                                                                 )
                                                ))
                   || objModel.Setup.Units.OfType<AreaCustom>()
                              .Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.AreaAbbrev.Value == obj.Abbreviation && u.IsUsed(objModel));
        }

        /// <summary>
        /// Determines whether the DistanceCustom object is used anywhere in the context of the provided model object.
        ///
        /// Note: used for determining whether an object, of any non-custom unit type, has the indicated unit reference
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this DistanceCustom obj, FieldManagerPRO objModel)
        {
            // A distance unit counts through used level-2 land slope length, depths, spacing and
            // sample length on used operations and harvests, and used weather observation amounts.
            // The irrigation rate is read through RateUnit1 here, the same field the volume check
            // reads.
            return objModel.Setup.Level2Land
                           .Any(l2 => l2.SlopeLengthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && l2.IsUsed(objModel))
                    || objModel.CropYears
                               .Any(cy => cy.Fields
                                            .Any(f => (f.Operations
                                                        .Any(o => o.IsUsed() && (o.Environment.IsNotNullAnd(e => e.SoilMoistureDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))
                                                                                  || o.Items.OfType<Seeding>()
                                                                                     .Any(os => os.SeedDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)
                                                                                                 || os.SeedSpacingUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)
                                                                                                 || os.PlantDensity.IsNotNullAnd(pd => pd.SampleLenthUnit.Item.Value == obj.Abbreviation))
                                                                                  || o.Items.OfType<Tilling>()
                                                                                     .Any(ot => ot.TillDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))
                                                                                  || o.Items.OfType<Irrigating>()
                                                                                     .Any(oi => oi.RateUnit1.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))
                                                                               )
                                                            )
                                                    || f.Harvests
                                                        .Any(h => h.IsUsed() && h.Environment.IsNotNullAnd(e => e.SoilMoistureDepthUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))
                                                    || f.ObservationsWeather.Any(ow => ow.IsUsed() && ow.AmountUnit.Item.Value == obj.Abbreviation)
                                                   )
                                         ))
                   || objModel.Setup.Units.OfType<DistanceCustom>()
                              .Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.DistanceAbbrev.Value == obj.Abbreviation && u.IsUsed(objModel));
        }

        /// <summary>
        /// Determines whether the PressureCustom object is used anywhere in the context of the provided model object.
        ///
        /// Note: used for determining whether an object, of any non-custom unit type, has the indicated unit reference
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this PressureCustom obj, FieldManagerPRO objModel)
        {
            // A pressure unit counts only through the nozzle pressure on pest-control items in
            // used operations, or through another custom pressure unit defined in terms of it.
            return objModel.CropYears
                           .Any(cy => cy.Fields.Any(f => f.Operations.Any(o => o.IsUsed()
                                                                           && o.Items.OfType<PestControl>()
                                                                               .Any(pc => pc.NozzlePressureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))
                                                   ))
                           || objModel.Setup.Units.OfType<PressureCustom>()
                              .Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.PressureAbbrev.Value == obj.Abbreviation && u.IsUsed(objModel));
        }

        /// <summary>
        /// Determines whether the TimeCustom object is used anywhere in the context of the provided model object.
        ///
        /// Note: used for determining whether an object, of any non-custom unit type, has the indicated unit reference
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this TimeCustom obj, FieldManagerPRO objModel)
        {
            // A time unit counts through used manure and pesticide intervals, used equipment or
            // labour cost units, and the irrigation rate's second unit on used operations.
            return objModel.Setup.Inputs.Manure
                           .Any(m => m.PreHarvestIntervalUnit.Item.Value == obj.Abbreviation && m.IsUsed(objModel))
                    || objModel.Setup.Inputs.Pesticides
                               .Any(p => (p.ReEntryIntervalUnit.Item.Value == obj.Abbreviation || p.PreHarvestIntervalUnit.Item.Value == obj.Abbreviation)
                                         && p.IsUsed(objModel))
                    || objModel.CropYears
                               .Any(cy => cy.PerYearSetup.EquipmentAndCropYear
                                            .Any(e => e.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && e.IsUsed(objModel, cy.Year))
                                         || cy.PerYearSetup.LabourAndCropYear
                                            .Any(l => l.UnitCostUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation) && l.IsUsed(objModel, cy.Year))
                                         || cy.Fields
                                            .Any(f => f.Operations
                                                       .Any(o => o.IsUsed() && o.Items.OfType<Irrigating>()
                                                                                   .Any(oi => oi.RateUnit2.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))))
                              )
                    || objModel.Setup.Units.OfType<TimeCustom>()
                               .Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.TimeAbbrev.Value == obj.Abbreviation && u.IsUsed(objModel));
        }

        /// <summary>
        /// Determines whether the SpeedCustom object is used anywhere in the context of the provided model object.
        ///
        /// Note: used for determining whether an object, of any non-custom unit type, has the indicated unit reference
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this SpeedCustom obj, FieldManagerPRO objModel)
        {
            // A speed unit counts through environment wind speed, tillage speed, and weather
            // amounts. The final clause recurses into other custom speed units that convert to
            // this one.
            return objModel.CropYears
                           .Any(cy => cy.Fields
                                        .Any(f => (f.Operations
                                                    .Any(o => o.IsUsed() && (o.Environment.IsNotNullAnd(e => e.WindSpeedUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))
                                                              || o.Items.OfType<Tilling>()
                                                                 .Any(ot => ot.TillSpeedUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))
                                                        )
                                                || f.Harvests
                                                    .Any(h => h.IsUsed() && h.Environment.IsNotNullAnd(e => e.WindSpeedUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)))
                                                || f.ObservationsWeather.Any(ow => ow.IsUsed() && ow.AmountUnit.Item.Value == obj.Abbreviation)
                                                )
                                      ))
                     || objModel.Setup.Units.OfType<SpeedCustom>()
                                .Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.SpeedAbbrev.Value == obj.Abbreviation && u.IsUsed(objModel));
        }

        /// <summary>
        /// Determines whether the TemperatureCustom object is used anywhere in the context of the provided model object.
        ///
        /// Note: used for determining whether an object, of any non-custom unit type, has the indicated unit reference
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this TemperatureCustom obj, FieldManagerPRO objModel)
        {
            // A temperature unit counts through air or soil temperature on the environment of used
            // operations and harvests, and through used weather observation amounts.
            return objModel.CropYears
                           .Any(cy => cy.Fields
                                        .Any(f => (f.Operations
                                                    .Any(o => o.IsUsed() && o.Environment.IsNotNullAnd(e => e.AirTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)
                                                                                                       || e.SoilTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))
                                                         )
                                                || f.Harvests
                                                    .Any(h => h.IsUsed() && h.Environment.IsNotNullAnd(e => e.AirTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation)
                                                                                                       || e.SoilTemperatureUnit.IsNotNullAnd(u => u.Item.Value == obj.Abbreviation))
                                                    )
                                                || f.ObservationsWeather.Any(ow => ow.IsUsed() && ow.AmountUnit.Item.Value == obj.Abbreviation)
                                                )
                                     ))
                    || objModel.Setup.Units.OfType<TemperatureCustom>()
                               .Any(u => u.Abbreviation != obj.Abbreviation && u.ConversionFactorUnit.TemperatureAbbrev.Value == obj.Abbreviation && u.IsUsed(objModel));
        }

        /// <summary>
        /// Determines whether the OtherType object is used anywhere in the context of the provided model object.
        ///
        /// Note: used for determining whether an object, of any non-custom unit type, has the indicated unit reference
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objModel"></param>
        /// <returns></returns>
        public static bool IsUsed(this OtherType obj, FieldManagerPRO objModel)
        {
            // OtherType is searched only in per-year seed, pesticide and other-input purchase
            // units, amount units on operation items, and AnyOther sample units on used soil
            // tests. No custom unit refers to an OtherType, so there is no recursive clause like
            // the ones that end the other unit checks.
            return objModel.CropYears
                           .Any(cy => cy.PerYearSetup.SeedsAndCropYear
                                        .Any(s => (s.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation)
                                                  || s.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                  ) && s.IsUsed(objModel, cy.Year)
                                               )
                    || cy.PerYearSetup.PesticidesAndCropYear
                                        .Any(p => (p.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation)
                                                  || p.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                  ) && p.IsUsed(objModel, cy.Year)
                                               )
                    || cy.PerYearSetup.OtherInputsAndCropYear
                                        .Any(oi => (oi.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => pa.Unit.Item.Value == obj.Abbreviation)
                                                   || oi.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => pa.PurchaseUnit.Item.Value == obj.Abbreviation || pa.ApplicationUnit.Item.Value == obj.Abbreviation)
                                                   ) && oi.IsUsed(objModel, cy.Year)
                                               )
                    || cy.Fields.Any(f => (f.Operations.Any(o => o.IsUsed()
                                                                 && (o.Items.OfType<Seeding>()
                                                                        .Any(os => os.Seeds.Any(oss => oss.AmountUnit.Item.Value == obj.Abbreviation
                                                                                                       || oss.SeedTreatments.Any(st => st.TreatmentAmountUnit.Item.Value == obj.Abbreviation
                                                                                                                                       || st.TreatedAmountUnit.Item.Value == obj.Abbreviation)))
                                                                    || o.Items.OfType<PestControl>()
                                                                        .Any(pc => pc.Pesticides.Any(p => p.AmountUnit.Item.Value == obj.Abbreviation))
                                                                    || o.Items.OfType<OtherOperation>()
                                                                        .Any(oo => oo.OtherInputs.Any(oi => oi.AmountUnit.Item.Value == obj.Abbreviation)))
                                                                   )
                                                 || f.ObservationsSoilTest
                                                     .Any(ost => ost.IsUsed() && ost.Nutrients
                                                                                     .Any(n => n.Item.IsOfTypeAnd<AnyOther>(u => u.Item.Value == obj.Abbreviation)))))
                   );
        }

        #endregion
    }
}
