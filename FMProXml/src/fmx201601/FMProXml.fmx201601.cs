/*
 * Decides whether entries of a FieldManagerPRO model are still referenced by records that count as
 * live. The base tests cover operations, harvests, observations, sales, storage transfers and
 * inventory adjustments. Each counts when its insert flag is set, and the editable kinds also
 * count when updated and their row ID is in the matching ID set. Every other overload walks the
 * model's crop years and comes down to those base tests. Setup entries go through their per-year
 * counterparts, and custom units also go through other custom units defined in terms of them. The
 * ID sets are the only state, and every query reads them.
 */
namespace FMProXml.fmx201601 {
    using System.Linq;
    
    
    /// <summary>
    /// Encapsulated usage data derived from the operational data.
    /// </summary>
    public class Usage {
        /// <summary>
        /// Row IDs of updated operations that still count. They are read only when an operation's
        /// update flag is set and its insert flag is clear. If left null, every updated operation
        /// counts. If empty, no updated operation counts. Because almost every other overload ends
        /// in IsUsed(Operation), changing this set shifts the result for land, inputs, equipment,
        /// labour and units too.
        /// </summary>
        public System.Collections.Generic.HashSet<string> OperationIDs {get;set;}
        /// <summary>
        /// Harvest counterpart of OperationIDs, with the same null and membership rule. Harvests
        /// feed the field, land allocation, equipment, labour, crop, storage and unit checks, so
        /// this set reaches well beyond IsUsed(Harvest) itself.
        /// </summary>
        public System.Collections.Generic.HashSet<string> HarvestIDs {get;set;}
        /// <summary>
        /// The four observation sets follow the same rule. Each is reached through IsUsed(Field).
        /// Soil tests are also reached from the nutrient check, pest observations from the pest
        /// check, and weather observations from the distance, speed and temperature unit checks.
        /// </summary>
        public System.Collections.Generic.HashSet<string> ObservationSoilTestIDs {get;set;}
        public System.Collections.Generic.HashSet<string> ObservationPestIDs {get;set;}
        public System.Collections.Generic.HashSet<string> ObservationWeatherIDs {get;set;}
        /// <summary>
        /// Other observations are consulted only through IsUsed(Field), so this set affects field
        /// and land usage but no unit or input check.
        /// </summary>
        public System.Collections.Generic.HashSet<string> ObservationOtherIDs {get;set;}
        /// <summary>
        /// Sales are read per crop year by the crop, storage, contact and unit checks. Each sale is
        /// first filtered through IsUsed(Sale), and so through this set.
        /// </summary>
        public System.Collections.Generic.HashSet<string> SaleIDs {get;set;}
    
        /// <summary>
        /// Creatable records carry only an insert flag. A record of these kinds with that flag
        /// clear never counts, and no ID set can change that.
        /// </summary>
        private bool IsUsed(CreatableType obj) {
            return obj.insert;
        }

        /// <summary>
        /// Insert wins over everything. An update counts when the set is null, or otherwise only
        /// when RowID is in it. Worked cases with insert clear, update set and RowID "r7": the set
        /// {"r7"} gives true, an empty set gives false, and a null set gives true. With both flags
        /// clear the result is false whatever the set holds.
        /// </summary>
        private bool IsUsed(EditableType obj, System.Collections.Generic.HashSet<string> hsh) {
            if (obj.insert) {
                return true;
            }
    
            if (obj.update) {
                if (hsh == null)
                    return true;
    
                return hsh.Contains(obj.RowID);
            }
    
            return false;
        }
    
        /// <summary>
        /// Each public overload for an editable kind binds that kind to its own ID set, so callers
        /// never choose a set themselves.
        /// </summary>
        public bool IsUsed(Operation obj) {
            return IsUsed(obj, OperationIDs);
        }
    
        public bool IsUsed(Harvest obj) {
            return IsUsed(obj, HarvestIDs);
        }
    
        public bool IsUsed(ObservationSoilTest obj) {
            return IsUsed(obj, ObservationSoilTestIDs);
        }
    
        public bool IsUsed(ObservationPest obj) {
            return IsUsed(obj, ObservationPestIDs);
        }
    
        public bool IsUsed(ObservationWeather obj) {
            return IsUsed(obj, ObservationWeatherIDs);
        }
    
        public bool IsUsed(ObservationOther obj) {
            return IsUsed(obj, ObservationOtherIDs);
        }
    
        public bool IsUsed(Sale obj) {
            return IsUsed(obj, SaleIDs);
        }
    
        /// <summary>
        /// Storage transfers and inventory adjustments have no ID set. The cast sends them to the
        /// insert-only test, so an updated transfer or adjustment counts only if it is also marked
        /// as inserted.
        /// </summary>
        public bool IsUsed(StorageTransfer obj) {
            return IsUsed((CreatableType)obj);
        }
    
        public bool IsUsed(InventoryAdjustment obj) {
            return IsUsed((CreatableType)obj);
        }
    
        /// <summary>
        /// A setup-level second-level land entry counts when some crop year has a per-year entry
        /// whose Level2LandNameRef equals this entry's key and which is used in that same year.
        /// cy.Year is passed down so that the per-year search returns to the year where the
        /// reference was found.
        /// </summary>
        public bool IsUsed(Level2Land obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => {
                return cy.PerYearSetup.Level2LandAndCropYear.Any(l2 => {
                    // The key comparison comes first, so the costly per-year search runs only for
                    // entries that actually point at this land.
                    return l2.Level2LandNameRef == obj.Level2LandNameKey &&
                        IsUsed(l2, objModel, cy.Year);
                    }
                );
            }
            );
        }

        /// <summary>
        /// A per-year second-level land entry counts in two ways. The first is a field of that year
        /// that points at it through Level2LandAndCropYearNameRef and holds any counted record. The
        /// second is a counted operation, in any field of that year, with a seeding whose
        /// TransplantedFromRef names it. The outer loop visits every crop year, but only those
        /// whose Year equals intYear can match.
        /// </summary>
        public bool IsUsed(Level2LandAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Year == intYear && (
                    cy.Fields.Any(f => {
                        // A field that points at this land but has no counted operation, harvest
                        // or observation does not make the land count.
                        return f.Level2LandAndCropYearNameRef == obj.Level2LandNameRef &&
                            IsUsed(f);
                        }
                    ) ||
                    cy.Fields.Any(f => {
                        return f.Operations.Any(o => {
                            return IsUsed(o) && (
                                o.Items.OfType<Seeding>().Any(ss => {
                                    return ss.TransplantedFromRef == obj.Level2LandNameRef;
                                    }
                                )
                            );
                            }
                        );
                        }
                    )
                );
                }
            );
        }
    
        /// <summary>
        /// A field counts as soon as any of its six record lists holds a counted record. Empty
        /// lists contribute false, so a field with no records never counts. The || chain stops at
        /// the first hit, so reordering it changes cost, not the result.
        /// </summary>
        public bool IsUsed(Field obj)
        {
            return obj.Operations.Any(o => {
                return IsUsed(o);
                }
            ) ||
            obj.Harvests.Any(h => {
                return IsUsed(h);
                }
            ) ||
            obj.ObservationsSoilTest.Any(os => {
                return IsUsed(os);
                }
            ) ||
            obj.ObservationsPest.Any(op => {
                return IsUsed(op);
                }
            ) ||
            obj.ObservationsWeather.Any(ow => {
                return IsUsed(ow);
                }
            ) ||
            obj.ObservationsOther.Any(oo => {
                return IsUsed(oo);
                }
            );
        }
    
        /// <summary>
        /// A per-year first-level land entry counts through land allocations in that year. These
        /// can sit on counted operations or harvests in any field, or on a second-level per-year
        /// entry that is itself used that year. A first-level entry referenced only from unused
        /// second-level entries therefore stays unused.
        /// </summary>
        public bool IsUsed(Level1LandAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Year == intYear && (
                    cy.Fields.Any(f => {
                        return f.Operations.Any(o => {
                            // Allocations are matched by Level1LandAndCropYearNameRef against this
                            // entry's Level1LandNameRef. An uncounted operation's allocations are
                            // ignored.
                            return IsUsed(o) && (
                                o.LandAllocations.Any(la => {
                                    return la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef;
                                    }
                                )
                            );
                            }
                        ) ||
                        f.Harvests.Any(h => {
                            return IsUsed(h) && (
                                h.LandAllocations.Any(la => {
                                    return la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef;
                                    }
                                )
                            );
                            }
                        );
                        }
                    ) ||
                    cy.PerYearSetup != null &&
                    cy.PerYearSetup.Level2LandAndCropYear.Any(l2 => {
                        // Delegating with the same intYear means first-level usage inherits the
                        // second-level field and transplant rules. The PerYearSetup null test just
                        // before this guards the access for crop years without a setup.
                        return IsUsed(l2, objModel, intYear) && (
                            l2.LandAllocations.Any(la => {
                                return la.Level1LandAndCropYearNameRef == obj.Level1LandNameRef;
                                }
                            )
                        );
                        }
                    )
                );
                }
            );
        }
    
        /// <summary>
        /// Equipment is matched by name in the Equipment lists of counted operations and harvests
        /// in that year's fields. Sales, transfers, adjustments and observations are not consulted,
        /// so equipment named only there does not count.
        /// </summary>
        public bool IsUsed(EquipmentAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Year == intYear && cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && o.Equipment.Any(eq => eq == obj.EquipmentNameRef);
                        }
                    ) ||
                    f.Harvests.Any(h => {
                        return IsUsed(h) && h.Equipment.Any(eq => eq == obj.EquipmentNameRef);
                        }
                    );
                    }
                );
                }
            );
        }
    
        /// <summary>
        /// Labour follows the same pattern as equipment, using the Labour name lists on counted
        /// operations and harvests of the matching year.
        /// </summary>
        public bool IsUsed(LabourAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Year == intYear && cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && o.Labour.Any(l => l == obj.LabourNameRef);
                        }
                    ) ||
                    f.Harvests.Any(h => {
                        return IsUsed(h) && h.Labour.Any(l => l == obj.LabourNameRef);
                        }
                    );
                    }
                );
                }
            );
        }
    
        /// <summary>
        /// A setup crop counts in either of two ways. A per-year crop entry with the same item, by
        /// IsSameItem, may be used in its year. Or a per-year storage entry may list the item in
        /// its Usage while that storage is used in its year. So a crop kept only in a used storage
        /// still counts without any field activity.
        /// </summary>
        public bool IsUsed(Crop obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => {
                return cy.PerYearSetup.CropsAndCropYear.Any(c => {
                    return IsSameItem(c.Item, obj.Item) &&
                        IsUsed(c, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.StorageAndCropYear.Any(s => {
                    return s.Usage.Any(u => {
                        return IsSameItem(u.Item, obj.Item);
                        }
                    ) &&
                        IsUsed(s, objModel, cy.Year);
                    }
                );
                }
            );
        }

        /// <summary>
        /// For the matching year, the nested ifs form an ordered OR. Field operations or harvests
        /// with the same item come first, then sales or transfers, and last adjustments. Trace: the
        /// year matches, no field record matches, and one counted sale has the item. The sales test
        /// makes the inner condition false, control skips to the final return, and the result is
        /// true. With no match anywhere the adjustment Any gives false. A non-matching year gives
        /// false.
        /// </summary>
        public bool IsUsed(CropAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => {
                // The year test comes first, so records from other crop years can never make this
                // per-year entry count.
                if (cy.Year == intYear) {
                    if (!cy.Fields.Any(f => {
                        return f.Operations.Any(o => {
                            return IsUsed(o) && IsSameItem(o.Item, obj.Item);
                            }
                        ) ||
                        f.Harvests.Any(h => {
                            return IsUsed(h) && IsSameItem(h.Item, obj.Item);
                            }
                        );
                        }
                    )) {
                        // Negated, so this block is entered only when neither a counted sale nor a
                        // counted transfer carries the item.
                        if (!cy.Sales.Any(s => {
                            return IsUsed(s) &&
                                IsSameItem(s.Item, obj.Item);
                            }
                        ) &&
                        !cy.Transfers.Any(st => {
                            return IsUsed(st) &&
                                IsSameItem(st.Item, obj.Item);
                            }
                        )) {
                            // Reached only when no field record, sale or transfer matched, so the
                            // adjustments alone decide the remaining case.
                            return cy.Adjustments.Any(ia => {
                                return IsUsed(ia) &&
                                    IsSameItem(ia.Item, obj.Item);
                                }
                            );
                        }
                    }
    
                    // Reached when a field record matched, or when a sale or transfer did.
                    return true;
                }
    
                return false;
                }
            );
        }

        /// <summary>
        /// Item comparison that is aware of varieties. A null on either side never matches, so
        /// entries without an item are never found by item. Both sides must agree on whether they
        /// carry a variety. For example, name "Wheat" with variety "A" against a plain name "Wheat"
        /// gives false even though the names are equal.
        /// </summary>
        private static bool IsSameItem(ItemName objThis, ItemName objThat) {
            if (objThis == null || objThat == null)
                return false;
    
            if (objThis is ItemNameAndVariety) {
                if (objThat is ItemNameAndVariety) {
                    ItemNameAndVariety objThis2 = objThis as ItemNameAndVariety;
                    ItemNameAndVariety objThat2 = objThat as ItemNameAndVariety;
    
                    // Both name and variety must be equal for two variety-carrying items to match.
                    return objThis2.name == objThat2.name && objThis2.variety == objThat2.variety;
                }
    
                return false;
            }
    
            // A plain item never equals a variety-carrying one, matching the rule applied in the
            // other direction just above.
            if (objThat is ItemNameAndVariety)
                return false;
    
            // Reached only when neither side carries a variety, so the name alone decides.
            return objThis.name == objThat.name;
        }
    
        /// <summary>
        /// A per-year seed entry counts only through the Seeds of Seeding items in counted
        /// operations of that year, matched by IsSameItem. Its use as a seed treatment plays no
        /// part here.
        /// </summary>
        public bool IsUsed(SeedAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Year == intYear && cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && o.Items.OfType<Seeding>().Any(ss => {
                            return ss.Seeds.Any(s => {
                                return IsSameItem(s.Item, obj.Item);
                                }
                            );
                            }
                        );
                        }
                    );
                    }
                );
                }
            );
        }
        
        /// <summary>
        /// A setup fertilizer counts when some year's per-year entry references its
        /// FertilizerNameKey and is used in that year. Per-year entries for other fertilizers are
        /// skipped by the key test before any field is searched.
        /// </summary>
        public bool IsUsed(Fertilizer obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => {
                return cy.PerYearSetup.FertilizersAndCropYear.Any(f => {
                    return f.FertilizerNameRef == obj.FertilizerNameKey &&
                        IsUsed(f, objModel, cy.Year);
                    }
                );
                }
            );
        }
    
        /// <summary>
        /// A per-year fertilizer counts only through Fertilizing items of counted operations in
        /// that year whose fertilizer lines point at it through FertilizerAndCropYearNameRef.
        /// </summary>
        public bool IsUsed(FertilizerAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Year == intYear && cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && o.Items.OfType<Fertilizing>().Any(ff => {
                            return ff.Fertilizers.Any(fr => fr.FertilizerAndCropYearNameRef == obj.FertilizerNameRef);
                            }
                        );
                        }
                    );
                    }
                );
                }
            );
        }
    
        /// <summary>
        /// A setup manure follows the fertilizer pattern: a per-year entry must reference its
        /// ManureNameKey and be used in that same year.
        /// </summary>
        public bool IsUsed(Manure obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => {
                return cy.PerYearSetup.ManureAndCropYear.Any(m => {
                    return m.ManureNameRef == obj.ManureNameKey &&
                        IsUsed(m, objModel, cy.Year);
                    }
                );
                }
            );
        }
    
        /// <summary>
        /// A per-year manure counts only through the Manure lines of ManureSpreading items in
        /// counted operations of the matching year.
        /// </summary>
        public bool IsUsed(ManureAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Year == intYear && cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && o.Items.OfType<ManureSpreading>().Any(ms => {
                            return ms.Manure.Any(m => m.ManureAndCropYearNameRef == obj.ManureNameRef);
                            }
                        );
                        }
                    );
                    }
                );
                }
            );
        }
    
        /// <summary>
        /// A setup pesticide counts when a per-year entry keyed to it is used in its year. This
        /// makes it depend on both direct spraying and seed treatment, through the per-year check
        /// below.
        /// </summary>
        public bool IsUsed(Pesticide obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => {
                return cy.PerYearSetup.PesticidesAndCropYear.Any(p => {
                    return p.PesticideNameRef == obj.PesticideNameKey &&
                        IsUsed(p, objModel, cy.Year);
                    }
                );
                }
            );
        }
    
        /// <summary>
        /// A per-year pesticide counts in two ways, both within a counted operation of that year.
        /// It may appear in a PestControl item's Pesticides, or in the SeedTreatments of any seed
        /// in a Seeding item.
        /// </summary>
        public bool IsUsed(PesticideAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Year == intYear && cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && (
                            o.Items.OfType<PestControl>().Any(pc => {
                                return pc.Pesticides.Any(p => p.PesticideAndCropYearNameRef == obj.PesticideNameRef);
                                }
                            ) ||
                            o.Items.OfType<Seeding>().Any(s => {
                                return s.Seeds.Any(ss => {
                                    return ss.SeedTreatments.Any(st => st.PesticideAndCropYearNameRef == obj.PesticideNameRef);
                                    }
                                    );
                                }
                            )
                        );
                        }
                    );
                    }
                );
                }
            );
        }
    
        /// <summary>
        /// A per-year other input counts only through the OtherInputs of OtherOperation items in
        /// counted operations of the matching year.
        /// </summary>
        public bool IsUsed(OtherInputAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Year == intYear && cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && o.Items.OfType<OtherOperation>().Any(oo => {
                            return oo.OtherInputs.Any(oi => oi.OtherInputAndCropYearNameRef == obj.OtherInputNameRef);
                            }
                        );
                        }
                    );
                    }
                );
                }
            );
        }
    
        /// <summary>
        /// Storage is tested in order, each step considered only when the previous ones failed.
        /// First come storage lines on counted harvests, then counted sales or adjustments, and
        /// last counted transfers naming it as source or destination. Trace: no harvest, sale or
        /// adjustment touches it, and one counted transfer has TransferToRef equal to this storage.
        /// The inner block runs, the transfer Any returns true, and so does the method.
        /// </summary>
        public bool IsUsed(StorageAndCropYear obj, FieldManagerPRO objModel, int intYear)
        {
            return objModel.CropYears.Any(cy => {
                if (cy.Year == intYear) {
                    if (!cy.Fields.Any(f => {
                        return f.Harvests.Any(h => {
                            return IsUsed(h) && h.Storage.Any(hs => {
                                return hs.StorageAndCropYearNameRef == obj.StorageNameRef;
                                }
                            );
                            }
                        );
                        }
                    )) {
                        // Entered only when no counted harvest stored into this storage. Sales and
                        // adjustments are both checked before transfers are considered.
                        if (!cy.Sales.Any(s => {
                            return IsUsed(s) && s.Storage.Any(ss => {
                                return ss.StorageAndCropYearNameRef == obj.StorageNameRef;
                                }
                            );
                            }
                        ) &&
                        !cy.Adjustments.Any(ia => {
                            return IsUsed(ia) && ia.Storage.Any(ias => {
                                return ias.StorageAndCropYearNameRef == obj.StorageNameRef;
                                }
                            );
                            }
                        ))
                        {
                            // Last resort. A transfer counts for both of its ends, so moving stock
                            // into an otherwise idle storage makes that storage used.
                            return cy.Transfers.Any(st => {
                                return IsUsed(st) && (
                                    st.TransferFromRef == obj.StorageNameRef ||
                                    st.TransferToRef == obj.StorageNameRef
                                );
                                }
                            );
                        }
                    }
    
                    return true;
                }
    
                return false;
                }
            );
        }
    
        /// <summary>
        /// Pests are checked across every crop year, with no year filter. A pest counts if a
        /// counted operation's PestControl pesticides list it, or if a counted pest observation
        /// lists it. Both are matched by PestNameRef against PestNameKey.
        /// </summary>
        public bool IsUsed(Pest obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && o.Items.OfType<PestControl>().Any(pc => {
                            return pc.Pesticides.Any(p => {
                                return p.Pests.Any(pp => pp.PestNameRef == obj.PestNameKey);
                                }
                            );
                            }
                        );
                        }
                    ) ||
                    f.ObservationsPest.Any(op => {
                        return IsUsed(op) && op.Pests.Any(opp => opp.PestNameRef == obj.PestNameKey);
                        }
                    );
                    }
                );
                }
            );
        }
    
        /// <summary>
        /// A contact counts in several ways, always matched on ContactNameKey. It may supply a used
        /// setup manure, or a counted sale. It may also supply the item of a per-year equipment,
        /// first-level land, second-level land or storage entry that is used in its year.
        /// </summary>
        public bool IsUsed(Contact obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Inputs.Manure.Any(m => {
                return IsUsed(m, objModel) &&
                    m.Supplier == obj.ContactNameKey;
                }
            ) ||
            objModel.CropYears.Any(cy => {
                return cy.Sales.Any(s => {
                    return IsUsed(s) &&
                        s.Supplier == obj.ContactNameKey;
                    }
                ) ||
                cy.PerYearSetup.EquipmentAndCropYear.Any(ecy => {
                    // The Item null test comes before reading Supplier, so per-year entries
                    // without an item are skipped instead of matched.
                    return ecy.Item != null &&
                        ecy.Item.Supplier == obj.ContactNameKey &&
                        IsUsed(ecy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.Level1LandAndCropYear.Any(l1cy => {
                    return l1cy.Item != null &&
                        l1cy.Item.Supplier == obj.ContactNameKey &&
                        IsUsed(l1cy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.Level2LandAndCropYear.Any(l2cy => {
                    return l2cy.Item != null &&
                        l2cy.Item.Supplier == obj.ContactNameKey &&
                        IsUsed(l2cy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.StorageAndCropYear.Any(scy => {
                    return scy.Item != null &&
                        scy.Item.Supplier == obj.ContactNameKey &&
                        IsUsed(scy, objModel, cy.Year);
                    }
                );
                }
            );
        }
    
        /// <summary>
        /// A nutrient counts in any of three ways. It may appear in the nutrient list of a used
        /// setup manure or fertilizer. It may also be a soil nutrient in a sample of a counted soil
        /// test, in any year. The cheap list match comes before each usage check, so the costly
        /// searches run only for inputs that carry the nutrient.
        /// </summary>
        public bool IsUsed(Nutrient obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Inputs.Manure.Any(m => {
                return m.ManureNutrients.Any(n => {
                    return n.ManureNutrientNameRef == obj.NutrientNameKey;
                    }
                ) &&
                IsUsed(m, objModel);
                }
            ) ||
            objModel.Setup.Inputs.Fertilizers.Any(f => {
                return f.FertilizerNutrients.Any(n => {
                    return n.FertilizerNutrientNameRef == obj.NutrientNameKey;
                    }
                ) &&
                IsUsed(f, objModel);
                }
            ) ||
            objModel.CropYears.Any(cy => {
                return cy.Fields.Any(f => {
                    return f.ObservationsSoilTest.Any(o => {
                        return o.Samples.Any(s => {
                            return s.Nutrients.Any(n => {
                                return n.SoilNutrientNameRef == obj.NutrientNameKey;
                                }
                            ) &&
                                IsUsed(o);
                            }
                        );
                        }
                    );
                    }
                );
                }
            );
        }
    
        /// <summary>
        /// A custom weight unit counts when its abbreviation equals the Item.Value of a unit
        /// reference anywhere in the model. The search runs from preferences, through used setup
        /// entries and per-year entries, to counted records. Last, it follows other custom weight
        /// units defined in terms of this one. Matching is exact equality of those values, so a
        /// reference differing only in spelling does not count.
        /// </summary>
        public bool IsUsed(WeightCustom obj, FieldManagerPRO objModel)
        {
            // Preferences need no usage test. Being the chosen first nutrient unit or the
            // inventory unit is enough on its own.
            return objModel.Preferences.IsNotNullAnd(p => {
                return p.NutrientUnit1.Item.Value == obj.Abbreviation ||
                    p.InventoryUnit.Item.Value == obj.Abbreviation;
                }
            ) ||
            objModel.Setup.Crops.Any(c => {
                return (
                    c.HarvestWeight.IsNotNullAnd(hw => {
                        return hw.Unit1.Item.Value == obj.Abbreviation;
                        }
                    ) ||
                    c.InventoryUnit.IsNotNullAnd(iu => {
                        return iu.Item.Value == obj.Abbreviation;
                        }
                    )
                ) &&
                IsUsed(c, objModel);
                }
            ) ||
            objModel.Setup.Inputs.Fertilizers.Any(f => {
                return f.IsLiquid.IsNotNullAnd(l => {
                    return l.SpecificGravityUnit1.Item.Value == obj.Abbreviation;
                    }
                ) &&
                IsUsed(f, objModel);
                }
            ) ||
            objModel.Setup.Inputs.Manure.Any(m => {
                return m.IsLiquid.IsNotNullAnd(l => {
                    return l.SpecificGravityUnit1.Item.Value == obj.Abbreviation;
                    }
                ) &&
                IsUsed(m, objModel);
                }
            ) ||
            objModel.Setup.NutrientSetup.Nutrients.Any(n => {
                return n.Item.IsOfTypeAnd<SampleUnit>(su => {
                    return su.SampleUnit1.Item.Value == obj.Abbreviation;
                    }
                ) &&
                IsUsed(n, objModel);
                }
            ) ||
            objModel.CropYears.Any(cy => {
                return cy.PerYearSetup.EquipmentAndCropYear.Any(ecy => {
                    return ecy.UnitCostUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(ecy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.LabourAndCropYear.Any(lcy => {
                    return lcy.UnitCostUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(lcy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.StorageAndCropYear.Any(scy => {
                    return scy.CapacityUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(scy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.FertilizersAndCropYear.Any(fcy => {
                    return fcy.UnitCostUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(fcy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.ManureAndCropYear.Any(mcy => {
                    return mcy.UnitCostUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(mcy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.SeedsAndCropYear.Any(scy => {
                    return (
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => {
                            return pa.Unit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        )
                    ) &&
                    IsUsed(scy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.PesticidesAndCropYear.Any(pcy => {
                    return (
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => {
                            return pa.Unit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        )
                    ) &&
                    IsUsed(pcy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.OtherInputsAndCropYear.Any(ocy => {
                    return (
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => {
                            return pa.Unit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationWeight>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        )
                    ) &&
                    IsUsed(ocy, objModel, cy.Year);
                    }
                ) ||
                cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && (
                            o.Items.OfType<Fertilizing>().Any(of => {
                                return of.Fertilizers.Any(off => off.AmountUnit.Item.Value == obj.Abbreviation);
                                }
                            ) ||
                            o.Items.OfType<ManureSpreading>().Any(om => {
                                return om.Manure.Any(omm => omm.AmountUnit.Item.Value == obj.Abbreviation);
                                }
                            ) ||
                            o.Items.OfType<Seeding>().Any(os => {
                                return os.Seeds.Any(oss => {
                                    return oss.AmountUnit.Item.Value == obj.Abbreviation ||
                                        oss.SeedTreatments.Any(st => {
                                            return st.TreatmentAmountUnit.Item.Value == obj.Abbreviation ||
                                                st.TreatedAmountUnit.Item.Value == obj.Abbreviation;
                                            }
                                        );
                                    }
                                );
                                }
                            ) ||
                            o.Items.OfType<PestControl>().Any(op => {
                                return op.Pesticides.Any(opp => opp.AmountUnit.Item.Value == obj.Abbreviation);
                                }
                            ) ||
                            o.Items.OfType<OtherOperation>().Any(oo => {
                                return oo.OtherInputs.Any(ooo => ooo.AmountUnit.Item.Value == obj.Abbreviation);
                                }
                            )
                        );
                        }
                    ) ||
                    f.Harvests.Any(h => {
                        return IsUsed(h) &&
                            h.TotalYieldUnit.Item.Value == obj.Abbreviation;
                        }
                    );
                    }
                ) ||
                cy.Sales.Any(s => {
                    return IsUsed(s) &&
                        s.AmountUnit.Item.Value == obj.Abbreviation;
                    }
                ) ||
                cy.Transfers.Any(t => {
                    return IsUsed(t) &&
                        t.AmountUnit.Item.Value == obj.Abbreviation;
                    }
                ) ||
                cy.Adjustments.Any(a => {
                    return IsUsed(a) &&
                        a.AmountUnit.Item.Value == obj.Abbreviation;
                    }
                );
                }
            ) ||
            objModel.Setup.Units.OfType<WeightCustom>().Any(u => {
                return u.Abbreviation != obj.Abbreviation &&
                    u.ConversionFactorUnit.WeightAbbrev.Value == obj.Abbreviation &&
                    IsUsed(u, objModel);
                }
            );
        }
    
        /// <summary>
        /// Volume mirrors the weight check, using the second-unit slots (harvest weight and
        /// specific gravity) and the volume purchase form. It also checks pest-control water volume
        /// and irrigation amounts. It has no nutrient sample test, and of the preferences it checks
        /// only the inventory unit.
        /// </summary>
        public bool IsUsed(VolumeCustom obj, FieldManagerPRO objModel)
        {
            return objModel.Preferences.IsNotNullAnd(p => {
                return p.InventoryUnit.Item.Value == obj.Abbreviation;
                }
            ) ||
            objModel.Setup.Crops.Any(c => {
                return (
                    c.HarvestWeight.IsNotNullAnd(hw => {
                        return hw.Unit2.Item.Value == obj.Abbreviation;
                        }
                    ) ||
                    c.InventoryUnit.IsNotNullAnd(iu => {
                        return iu.Item.Value == obj.Abbreviation;
                        }
                    )
                ) &&
                IsUsed(c, objModel);
                }
            ) ||
            objModel.Setup.Inputs.Fertilizers.Any(f => {
                return f.IsLiquid.IsNotNullAnd(l => {
                    return l.SpecificGravityUnit2.Item.Value == obj.Abbreviation;
                    }
                ) &&
                IsUsed(f, objModel);
                }
            ) ||
            objModel.Setup.Inputs.Manure.Any(m => {
                return m.IsLiquid.IsNotNullAnd(l => {
                    return l.SpecificGravityUnit2.Item.Value == obj.Abbreviation;
                    }
                ) &&
                IsUsed(m, objModel);
                }
            ) ||
            objModel.CropYears.Any(cy => {
                return cy.PerYearSetup.EquipmentAndCropYear.Any(ecy => {
                    return ecy.UnitCostUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(ecy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.LabourAndCropYear.Any(lcy => {
                    return lcy.UnitCostUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(lcy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.StorageAndCropYear.Any(scy => {
                    return scy.CapacityUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(scy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.FertilizersAndCropYear.Any(fcy => {
                    return fcy.UnitCostUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(fcy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.ManureAndCropYear.Any(mcy => {
                    return mcy.UnitCostUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(mcy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.SeedsAndCropYear.Any(scy => {
                    return (
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => {
                            return pa.Unit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        scy.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        )
                    ) &&
                    IsUsed(scy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.PesticidesAndCropYear.Any(pcy => {
                    return (
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => {
                            return pa.Unit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        pcy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        )
                    ) &&
                    IsUsed(pcy, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.OtherInputsAndCropYear.Any(ocy => {
                    return (
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => {
                            return pa.Unit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationVolume>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        ocy.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        )
                    ) &&
                    IsUsed(ocy, objModel, cy.Year);
                    }
                ) ||
                cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && (
                            o.Items.OfType<Fertilizing>().Any(of => {
                                return of.Fertilizers.Any(off => off.AmountUnit.Item.Value == obj.Abbreviation);
                                }
                            ) ||
                            o.Items.OfType<ManureSpreading>().Any(om => {
                                return om.Manure.Any(omm => omm.AmountUnit.Item.Value == obj.Abbreviation);
                                }
                            ) ||
                            o.Items.OfType<Seeding>().Any(os => {
                                return os.Seeds.Any(oss => {
                                    return oss.AmountUnit.Item.Value == obj.Abbreviation ||
                                        oss.SeedTreatments.Any(st => {
                                            return st.TreatmentAmountUnit.Item.Value == obj.Abbreviation ||
                                                st.TreatedAmountUnit.Item.Value == obj.Abbreviation;
                                            }
                                        );
                                    }
                                );
                                }
                            ) ||
                            o.Items.OfType<PestControl>().Any(op => {
                                return op.WaterVolumeUnit.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                ) ||
                                op.Pesticides.Any(opp => opp.AmountUnit.Item.Value == obj.Abbreviation);
                                }
                            ) ||
                            o.Items.OfType<OtherOperation>().Any(oo => {
                                return oo.OtherInputs.Any(ooo => ooo.AmountUnit.Item.Value == obj.Abbreviation);
                                }
                            ) ||
                            o.Items.OfType<Irrigating>().Any(oi => {
                                return oi.AmountUnit.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                ) ||
                                oi.RateUnit1.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                );
                                }
                            )
                        );
                        }
                    ) ||
                    f.Harvests.Any(h => {
                        return IsUsed(h) &&
                            h.TotalYieldUnit.Item.Value == obj.Abbreviation;
                        }
                    );
                    }
                ) ||
                cy.Sales.Any(s => {
                    return IsUsed(s) &&
                        s.AmountUnit.Item.Value == obj.Abbreviation;
                    }
                ) ||
                cy.Transfers.Any(t => {
                    return IsUsed(t) &&
                        t.AmountUnit.Item.Value == obj.Abbreviation;
                    }
                ) ||
                cy.Adjustments.Any(a => {
                    return IsUsed(a) &&
                        a.AmountUnit.Item.Value == obj.Abbreviation;
                    }
                );
                }
            ) ||
            objModel.Setup.Units.OfType<VolumeCustom>().Any(u => {
                return u.Abbreviation != obj.Abbreviation &&
                    u.ConversionFactorUnit.VolumeAbbrev.Value == obj.Abbreviation &&
                    IsUsed(u, objModel);
                }
            );
        }
    
        /// <summary>
        /// Area counts in several ways. Preferences may name it as the land area unit or as the
        /// second nutrient unit. Used crops may use it for optimum plant density, used pesticides
        /// for the default application rate, and nutrients for the second sample unit. Per-year
        /// land, equipment and labour entries may use it as well. Counted records may use it for
        /// total area, for irrigation rate, or for the treated amount of a seed treatment.
        /// </summary>
        public bool IsUsed(AreaCustom obj, FieldManagerPRO objModel)
        {
            return objModel.Preferences.IsNotNullAnd(p => {
                return p.LandAreaUnit.Item.Value == obj.Abbreviation ||
                    p.NutrientUnit2.Item.Value == obj.Abbreviation;
                }
            ) ||
            objModel.Setup.Crops.Any(c => {
                return c.OptimumPlantDensity.IsNotNullAnd(opd => {
                    return opd.Unit.Item.Value == obj.Abbreviation;
                    }
                ) &&
                IsUsed(c, objModel);
                }
            ) ||
            objModel.Setup.Inputs.Pesticides.Any(p => {
                return p.DefaultApplicationRateAreaUnit.IsNotNullAnd(u => {
                    return u.Item.Value == obj.Abbreviation;
                    }
                ) &&
                IsUsed(p, objModel);
                }
            ) ||
            objModel.Setup.NutrientSetup.Nutrients.Any(n => {
                return n.Item.IsOfTypeAnd<SampleUnit>(su => {
                    return su.SampleUnit2.Item.Value == obj.Abbreviation;
                    }
                ) &&
                IsUsed(n, objModel);
                }
            ) ||
            objModel.CropYears.Any(cy => {
                // First- and second-level land entries count on their total area unit only when
                // used in the year that holds them.
                return cy.PerYearSetup.Level1LandAndCropYear.Any(l1 => {
                    return l1.TotalAreaUnit.Item.Value == obj.Abbreviation &&
                        IsUsed(l1, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.Level2LandAndCropYear.Any(l2 => {
                    return l2.TotalAreaUnit.Item.Value == obj.Abbreviation &&
                        IsUsed(l2, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.EquipmentAndCropYear.Any(e => {
                    return e.UnitCostUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(e, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.LabourAndCropYear.Any(l => {
                    return l.UnitCostUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(l, objModel, cy.Year);
                    }
                ) ||
                cy.Fields.Any(f => {
                    // Operations count on their own total area unit or on area-based details of
                    // their items. Harvests are checked on their total area unit.
                    return f.Operations.Any(o => {
                        return IsUsed(o) && (
                            o.TotalAreaUnit.Item.Value == obj.Abbreviation ||
                            o.Items.OfType<Irrigating>().Any(oi => {
                                return oi.RateUnit2.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                );
                                }
                            ) ||
                            o.Items.OfType<Seeding>().Any(s => {
                                return s.Seeds.Any(ss => {
                                    return ss.SeedTreatments.Any(st => {
                                        return st.TreatedAmountUnit.Item.Value == obj.Abbreviation;
                                        }
                                    );
                                    }
                                );
                                }
                            )
                        );
                        }
                    ) ||
                    f.Harvests.Any(h => {
                        return IsUsed(h) &&
                            h.TotalAreaUnit.Item.Value == obj.Abbreviation;
                        }
                    );
                    }
                );
                }
            ) ||
            objModel.Setup.Units.OfType<AreaCustom>().Any(u => {
                return u.Abbreviation != obj.Abbreviation &&
                    u.ConversionFactorUnit.AreaAbbrev.Value == obj.Abbreviation &&
                    IsUsed(u, objModel);
                }
            );
        }
    
        /// <summary>
        /// Distance counts in several ways. Slope length can count on a used setup second-level
        /// land. Environment soil moisture depth can count on counted operations and harvests.
        /// Seeding depth, spacing and plant-density sample length count, as do tilling depth and
        /// irrigation rate. The amount unit of counted weather observations is checked as well.
        /// </summary>
        public bool IsUsed(DistanceCustom obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Level2Land.Any(l2 => {
                return l2.SlopeLengthUnit.IsNotNullAnd(u => {
                    return u.Item.Value == obj.Abbreviation;
                    }
                ) &&
                IsUsed(l2, objModel);
                }
            ) ||
            objModel.CropYears.Any(cy => {
                return cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && (
                            o.Environment.IsNotNullAnd(e => {
                                return e.SoilMoistureDepthUnit.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                );
                                }
                            ) ||
                            o.Items.OfType<Seeding>().Any(os => {
                                return os.SeedDepthUnit.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                ) ||
                                os.SeedSpacingUnit.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                ) ||
                                os.PlantDensity.IsNotNullAnd(pd => {
                                    return pd.SampleLenthUnit.Item.Value == obj.Abbreviation;
                                    }
                                );
                                }
                            ) ||
                            o.Items.OfType<Tilling>().Any(ot => {
                                return ot.TillDepthUnit.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                );
                                }
                            ) ||
                            o.Items.OfType<Irrigating>().Any(oi => {
                                return oi.RateUnit1.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                );
                                }
                            )
                        );
                        }
                    ) ||
                    f.Harvests.Any(h => {
                        return IsUsed(h) &&
                            h.Environment.IsNotNullAnd(e => {
                                return e.SoilMoistureDepthUnit.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                );
                                }
                            );
                        }
                    ) ||
                    f.ObservationsWeather.Any(ow => {
                        return IsUsed(ow) &&
                            ow.AmountUnit.Item.Value == obj.Abbreviation;
                        }
                    );
                    }
                );
                }
            ) ||
            objModel.Setup.Units.OfType<DistanceCustom>().Any(u => {
                return u.Abbreviation != obj.Abbreviation &&
                    u.ConversionFactorUnit.DistanceAbbrev.Value == obj.Abbreviation &&
                    IsUsed(u, objModel);
                }
            );
        }
    
        /// <summary>
        /// Pressure is referenced only as the nozzle pressure of PestControl items in counted
        /// operations, plus the chain through other custom pressure units.
        /// </summary>
        public bool IsUsed(PressureCustom obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && o.Items.OfType<PestControl>().Any(pc => {
                            return pc.NozzlePressureUnit.IsNotNullAnd(u => {
                                return u.Item.Value == obj.Abbreviation;
                                }
                            );
                            }
                        );
                        }
                    );
                    }
                );
                }
            ) ||
            objModel.Setup.Units.OfType<PressureCustom>().Any(u => {
                return u.Abbreviation != obj.Abbreviation &&
                    u.ConversionFactorUnit.PressureAbbrev.Value == obj.Abbreviation &&
                    IsUsed(u, objModel);
                }
            );
        }
    
        /// <summary>
        /// Time counts on three kinds of entry. These are the pre-harvest interval of used setup
        /// manures, the re-entry or pre-harvest interval of used setup pesticides, and per-year
        /// equipment or labour cost units. The second irrigation rate unit of counted operations is
        /// checked too.
        /// </summary>
        public bool IsUsed(TimeCustom obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.Inputs.Manure.Any(m => {
                return m.PreHarvestIntervalUnit.Item.Value == obj.Abbreviation &&
                    IsUsed(m, objModel);
                }
            ) ||
            objModel.Setup.Inputs.Pesticides.Any(p => {
                return (
                    p.ReEntryIntervalUnit.Item.Value == obj.Abbreviation ||
                    p.PreHarvestIntervalUnit.Item.Value == obj.Abbreviation
                ) &&
                IsUsed(p, objModel);
                }
            ) ||
            objModel.CropYears.Any(cy => {
                return cy.PerYearSetup.EquipmentAndCropYear.Any(e => {
                    return e.UnitCostUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(e, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.LabourAndCropYear.Any(l => {
                    return l.UnitCostUnit.IsNotNullAnd(u => {
                        return u.Item.Value == obj.Abbreviation;
                        }
                    ) &&
                    IsUsed(l, objModel, cy.Year);
                    }
                ) ||
                cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        // The same RateUnit2 is also compared in the area check. An irrigation
                        // rate therefore keeps both an area unit and a time unit in use when their
                        // abbreviations match.
                        return IsUsed(o) && o.Items.OfType<Irrigating>().Any(oi => {
                            return oi.RateUnit2.IsNotNullAnd(u => {
                                return u.Item.Value == obj.Abbreviation;
                                }
                            );
                            }
                        );
                        }
                    );
                    }
                );
                }
            ) ||
            objModel.Setup.Units.OfType<TimeCustom>().Any(u => {
                return u.Abbreviation != obj.Abbreviation &&
                    u.ConversionFactorUnit.TimeAbbrev.Value == obj.Abbreviation &&
                    IsUsed(u, objModel);
                }
            );
        }
    
        /// <summary>
        /// Speed counts on wind speed in the environment of counted operations and harvests, and on
        /// tilling speed. It also counts on the amount unit of counted weather observations.
        /// </summary>
        public bool IsUsed(SpeedCustom obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && (
                            o.Environment.IsNotNullAnd(e => {
                                return e.WindSpeedUnit.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                );
                                }
                            ) ||
                            o.Items.OfType<Tilling>().Any(ot => {
                                return ot.TillSpeedUnit.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                );
                                }
                            )
                        );
                        }
                    ) ||
                    f.Harvests.Any(h => {
                        return IsUsed(h) &&
                            h.Environment.IsNotNullAnd(e => {
                                return e.WindSpeedUnit.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                );
                                }
                            );
                        }
                    ) ||
                    f.ObservationsWeather.Any(ow => {
                        return IsUsed(ow) &&
                            ow.AmountUnit.Item.Value == obj.Abbreviation;
                        }
                    );
                    }
                );
                }
            ) ||
            objModel.Setup.Units.OfType<SpeedCustom>().Any(u => {
                return u.Abbreviation != obj.Abbreviation &&
                    u.ConversionFactorUnit.SpeedAbbrev.Value == obj.Abbreviation &&
                    IsUsed(u, objModel);
                }
            );
        }
    
        /// <summary>
        /// Temperature counts on air or soil temperature in the environment of counted operations
        /// and harvests. It also counts on the amount unit of counted weather observations.
        /// </summary>
        public bool IsUsed(TemperatureCustom obj, FieldManagerPRO objModel)
        {
            return objModel.CropYears.Any(cy => {
                return cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        return IsUsed(o) && o.Environment.IsNotNullAnd(e => {
                            return e.AirTemperatureUnit.IsNotNullAnd(u => {
                                return u.Item.Value == obj.Abbreviation;
                                }
                            ) ||
                            e.SoilTemperatureUnit.IsNotNullAnd(u => {
                                return u.Item.Value == obj.Abbreviation;
                                }
                            );
                            }
                        );
                        }
                    ) ||
                    f.Harvests.Any(h => {
                        return IsUsed(h) &&
                            h.Environment.IsNotNullAnd(e => {
                                return e.AirTemperatureUnit.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                ) ||
                                e.SoilTemperatureUnit.IsNotNullAnd(u => {
                                    return u.Item.Value == obj.Abbreviation;
                                    }
                                );
                                }
                            );
                        }
                    ) ||
                    f.ObservationsWeather.Any(ow => {
                        return IsUsed(ow) &&
                            ow.AmountUnit.Item.Value == obj.Abbreviation;
                        }
                    );
                    }
                );
                }
            ) ||
            objModel.Setup.Units.OfType<TemperatureCustom>().Any(u => {
                return u.Abbreviation != obj.Abbreviation &&
                    u.ConversionFactorUnit.TemperatureAbbrev.Value == obj.Abbreviation &&
                    IsUsed(u, objModel);
                }
            );
        }
    
        /// <summary>
        /// Other units count in several ways: through nutrients measured by an other-kind sample
        /// unit, and through per-year seed, pesticide or other-input entries in single-unit or
        /// general purchase form. Amount units of counted seeding, pest-control and other-operation
        /// lines also count. There is no chained lookup through other units, so only direct
        /// references decide the result.
        /// </summary>
        public bool IsUsed(OtherType obj, FieldManagerPRO objModel)
        {
            return objModel.Setup.NutrientSetup.Nutrients.Any(n => {
                return n.Item.IsOfTypeAnd<SampleUnitOther>(su => {
                    return su.Unit.Item.Value == obj.Abbreviation;
                    }
                ) &&
                IsUsed(n, objModel);
                }
            ) ||
            objModel.CropYears.Any(cy => {
                // Only the single-unit and general purchase forms can name an other-kind unit
                // here. Weight and volume forms are left to their own checks.
                return cy.PerYearSetup.SeedsAndCropYear.Any(s => {
                    return (
                        s.Item1.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => {
                            return pa.Unit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        s.Item1.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        )
                    ) &&
                    IsUsed(s, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.PesticidesAndCropYear.Any(p => {
                    return (
                        p.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => {
                            return pa.Unit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        p.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        )
                    ) &&
                    IsUsed(p, objModel, cy.Year);
                    }
                ) ||
                cy.PerYearSetup.OtherInputsAndCropYear.Any(oi => {
                    return (
                        oi.Item.IsOfTypeAnd<PurchaseAndApplicationUnit>(pa => {
                            return pa.Unit.Item.Value == obj.Abbreviation;
                            }
                        ) ||
                        oi.Item.IsOfTypeAnd<PurchaseAndApplicationAny>(pa => {
                            return pa.PurchaseUnit.Item.Value == obj.Abbreviation ||
                                pa.ApplicationUnit.Item.Value == obj.Abbreviation;
                            }
                        )
                    ) &&
                    IsUsed(oi, objModel, cy.Year);
                    }
                ) ||
                cy.Fields.Any(f => {
                    return f.Operations.Any(o => {
                        // Fertilizer and manure lines are not checked for other units here. Only
                        // seed, seed treatment, pesticide and other-input amounts are.
                        return IsUsed(o) && (
                            o.Items.OfType<Seeding>().Any(os => {
                                return os.Seeds.Any(oss => {
                                    return oss.AmountUnit.Item.Value == obj.Abbreviation ||
                                        oss.SeedTreatments.Any(st => {
                                            return st.TreatmentAmountUnit.Item.Value == obj.Abbreviation ||
                                                st.TreatedAmountUnit.Item.Value == obj.Abbreviation;
                                            }
                                        );
                                    }
                                );
                                }
                            ) ||
                            o.Items.OfType<PestControl>().Any(pc => {
                                return pc.Pesticides.Any(p => p.AmountUnit.Item.Value == obj.Abbreviation);
                                }
                            ) ||
                            o.Items.OfType<OtherOperation>().Any(oo => {
                                return oo.OtherInputs.Any(oi => oi.AmountUnit.Item.Value == obj.Abbreviation);
                                }
                            )
                        );
                        }
                    );
                    }
                );
                }
            );
        }
    }
}
