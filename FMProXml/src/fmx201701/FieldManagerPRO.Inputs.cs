/*
 * Keeps a farm-management record's input catalogue (seeds, fertilizers, pesticides, manure, other
 * inputs, storage, pests, crops) consistent with its crop years and field activities. The Uses
 * overloads scan activities through GetAllActivitesOfType to see whether an input is referenced.
 * The Get*List methods first find the crop year whose Year equals annee, then keep only the
 * catalogue entries that the year's PerYearSetup references, sorted by key. The Remove* methods
 * drop one per-year reference and delete the catalogue entry only once no crop year still lists
 * it. The insert flags are read by the local filters and reset by ClearFlags.
 */
namespace FMProXml.fmx201701 {
    
    
    public partial class FieldManagerPRO : FieldManagerPROBase {
        
        /// <summary>
        /// Serializes the whole object graph with XmlUtility, then passes the resulting text
        /// through XmlConverter.Convert before returning it.
        /// </summary>
        public string Serialize() {
            return XmlConverter.Convert(XmlUtility.Serialize<FieldManagerPRO>(this));
        }
        
        /// <summary>
        /// Activities of every crop year are scanned and insert flags are ignored (onlylocal is
        /// false). Seed lines are matched by comparing GetSeedName() with the seed's GetName(). The
        /// scan stops at the first hit. y.Seeds must be non-null, because ToList throws
        /// ArgumentNullException on a null source.
        /// </summary>
        public bool Uses(Seed s) {
            bool result = false;
            foreach (Seeding y in GetAllActivitesOfType(typeof(Seeding), false)) {
                System.Collections.Generic.List<SeedingSeed> l = System.Linq.Enumerable.ToList(y.Seeds);
                if (l.Exists(sse => sse.GetSeedName() == s.GetName())) {
                    result = true;
                    break;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Matches fertilizer lines by ordinal string equality of FertilizerAndCropYearNameRef
        /// against the catalogue key. It returns at the first hit and returns false when no
        /// Fertilizing activity exists at all.
        /// </summary>
        public bool Uses(Fertilizer f) {
            bool result = false;
            foreach (Fertilizing y in GetAllActivitesOfType(typeof(Fertilizing), false)) {
                System.Collections.Generic.List<FertilizingFertilizer> l = System.Linq.Enumerable.ToList(y.Fertilizers);
                if (l.Exists(ffe => ffe.FertilizerAndCropYearNameRef == f.FertilizerNameKey)) {
                    result = true;
                    break;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Same scan as the fertilizer overload, over PestControl activities, with
        /// PesticideAndCropYearNameRef compared against PesticideNameKey.
        /// </summary>
        public bool Uses(Pesticide p) {
            bool result = false;
            foreach (PestControl y in GetAllActivitesOfType(typeof(PestControl), false)) {
                System.Collections.Generic.List<PestControlPesticide> l = System.Linq.Enumerable.ToList(y.Pesticides);
                if (l.Exists(pe => pe.PesticideAndCropYearNameRef == p.PesticideNameKey)) {
                    result = true;
                    break;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Same scan over ManureSpreading activities, with ManureAndCropYearNameRef compared
        /// against ManureNameKey.
        /// </summary>
        public bool Uses(Manure m) {
            bool result = false;
            foreach (ManureSpreading y in GetAllActivitesOfType(typeof(ManureSpreading), false)) {
                System.Collections.Generic.List<ManureSpreadingManure> l = System.Linq.Enumerable.ToList(y.Manure);
                if (l.Exists(mas => mas.ManureAndCropYearNameRef == m.ManureNameKey)) {
                    result = true;
                    break;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Same scan over OtherOperation activities, with OtherInputAndCropYearNameRef compared
        /// against OtherInputNameKey.
        /// </summary>
        public bool Uses(OtherInput oi) {
            bool result = false;
            foreach (OtherOperation y in GetAllActivitesOfType(typeof(OtherOperation), false)) {
                System.Collections.Generic.List<OtherOperationInput> l = System.Linq.Enumerable.ToList(y.OtherInputs);
                if (l.Exists(ooo => ooo.OtherInputAndCropYearNameRef == oi.OtherInputNameKey)) {
                    result = true;
                    break;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Each flag is reset together with its Specified companion, so both read false afterwards.
        /// Catalogue inputs only carry an insert flag here, while field activities and sales have
        /// both insert and update cleared. Every Setup.Inputs array must be non-null, because
        /// foreach over a null array throws. Only the Get*List methods replace null arrays with
        /// empty ones.
        /// </summary>
        public void ClearFlags() {
            foreach (Seed s in Setup.Inputs.Seeds) {
                s.insert = false; s.insertSpecified = false;
            }
            foreach (Pesticide p in Setup.Inputs.Pesticides) {
                p.insert = false; p.insertSpecified = false;
            }
            foreach (Fertilizer f in Setup.Inputs.Fertilizers) {
                f.insert = false; f.insertSpecified = false;
            }
            foreach (Manure m in Setup.Inputs.Manure) {
                m.insert = false; m.insertSpecified = false;
            }
            foreach (OtherInput o in Setup.Inputs.OtherInputs) {
                o.insert = false; o.insertSpecified = false;
            }
            // The per-year part covers harvests, the four observation kinds and operations of each
            // field, then the year's sales.
            foreach (var item in this.CropYears) {
                foreach (var field in item.Fields) {
                    foreach (var actOfFld in field.Harvests) {
                        actOfFld.insert = false; actOfFld.insertSpecified = false;
                        actOfFld.update = false; actOfFld.updateSpecified = false;
                    }
                    foreach (var actOfFld in field.ObservationsPest) {
                        actOfFld.insert = false; actOfFld.insertSpecified = false;
                        actOfFld.update = false; actOfFld.updateSpecified = false;
                    }
                    foreach (var actOfFld in field.ObservationsSoilTest) {
                        actOfFld.insert = false; actOfFld.insertSpecified = false;
                        actOfFld.update = false; actOfFld.updateSpecified = false;
                    }
                    foreach (var actOfFld in field.ObservationsWeather) {
                        actOfFld.insert = false; actOfFld.insertSpecified = false;
                        actOfFld.update = false; actOfFld.updateSpecified = false;
                    }
                    foreach (var actOfFld in field.ObservationsOther) {
                        actOfFld.insert = false; actOfFld.insertSpecified = false;
                        actOfFld.update = false; actOfFld.updateSpecified = false;
                    }
                    foreach (var actOfFld in field.Operations) {
                        actOfFld.insert = false; actOfFld.insertSpecified = false;
                        actOfFld.update = false; actOfFld.updateSpecified = false;
                    }
                }
                foreach (var sale in item.Sales) {
                    sale.insert = false; sale.insertSpecified = false;
                    sale.update = false; sale.updateSpecified = false;
                }
            }
        }
        
        /// <summary>
        /// Yields, lazily, every activity in every field of every crop year that is an instance of
        /// t, including subclasses. With onlylocal true, activities of operations whose insert flag
        /// is false are skipped.
        /// </summary>
        public System.Collections.Generic.IEnumerable<object> GetAllActivitesOfType(System.Type t, bool onlylocal = false) {
            foreach (var item in this.CropYears) {
                foreach (var field in item.Fields) {
                    foreach (var op in field.Operations) {
                        // The type test runs before the insert check, so onlylocal filtering only
                        // ever affects activities that already match t.
                        foreach (var act in op.Items.EmptyIfNull()) {
                            if (t.IsInstanceOfType(act)) {
                                // The flag consulted belongs to the enclosing operation, not the
                                // activity. A non-inserted operation therefore hides all of its
                                // matching activities at once.
                                if (onlylocal && !op.insert) {
                                    continue;
                                }
                                yield return act;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// First throws InvalidOperationException when no crop year has Year equal to annee, so the
        /// year must exist. A null seed catalogue is replaced in place by an empty array, which is
        /// a side effect on Setup. Example: the catalogue holds seeds A (insert true), B (insert
        /// true) and C (insert false), and the year references B and C. With local true the result
        /// is [B]; with local false it is [B, C], sorted by GetName().
        /// </summary>
        public System.Collections.Generic.List<Seed> GetSeedList(bool local, int annee) {
            System.Collections.Generic.List<Seed> seedList = new System.Collections.Generic.List<Seed>();
            // ToList copies the year's references into a list that is only read below. A null
            // SeedsAndCropYear throws here.
            System.Collections.Generic.List<SeedAndCropYear> listseedyear = System.Linq.Enumerable.ToList(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.SeedsAndCropYear);
            if (Setup.Inputs.Seeds == null) {
                Setup.Inputs.Seeds = new Seed[0];
            }
            foreach (Seed s in System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(Setup.Inputs.Seeds, s => local == true ? s.insert : true), s => s.GetName())) {
                // Matching uses GetSeedName on the Item of both sides rather than a key string.
                // Each catalogue seed rescans the whole per-year list, so the cost grows with
                // catalogue size times reference count.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.Where(listseedyear, sy => GetSeedName(sy.Item) == GetSeedName(s.Item))) > 0) {
                    seedList.Add(s);
                }
            }
            return seedList;
        }
        
        /// <summary>
        /// Same shape as GetSeedList: the local filter uses insert, entries are sorted by
        /// FertilizerNameKey, and an entry is kept when some per-year FertilizerNameRef equals its
        /// key. A missing year makes First throw.
        /// </summary>
        public System.Collections.Generic.List<Fertilizer> GetFertilizerList(bool local, int annee) {
            System.Collections.Generic.List<Fertilizer> fertilizerList = new System.Collections.Generic.List<Fertilizer>();
            System.Collections.Generic.List<FertilizerAndCropYear> listfertilizeryear = System.Linq.Enumerable.ToList(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.FertilizersAndCropYear);
            if (Setup.Inputs.Fertilizers == null) {
                Setup.Inputs.Fertilizers = new Fertilizer[0];
            }
            foreach (Fertilizer f in System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(Setup.Inputs.Fertilizers, s => local == true ? s.insert : true), s => s.FertilizerNameKey)) {
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.Where(listfertilizeryear, fy => fy.FertilizerNameRef == f.FertilizerNameKey)) > 0) {
                    fertilizerList.Add(f);
                }
            }
            return fertilizerList;
        }
        
        /// <summary>
        /// Storage comes from Setup.Storage rather than Setup.Inputs. It is filtered only by the
        /// year's StorageAndCropYear references, matched on StorageNameKey, and sorted by that key.
        /// </summary>
        public System.Collections.Generic.List<Storage> GetStorageList(bool local, int annee) {
            System.Collections.Generic.List<Storage> storageList = new System.Collections.Generic.List<Storage>();
            System.Collections.Generic.List<StorageAndCropYear> listfertilizeryear = System.Linq.Enumerable.ToList(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.StorageAndCropYear);
            if (Setup.Storage == null) {
                Setup.Storage = new Storage[0];
            }
            foreach (Storage f in System.Linq.Enumerable.OrderBy(Setup.Storage, s => s.StorageNameKey)) {
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.Where(listfertilizeryear, sy => sy.StorageNameRef == f.StorageNameKey)) > 0) {
                    storageList.Add(f);
                }
            }
            return storageList;
        }
        
        /// <summary>
        /// Same shape as GetFertilizerList, keyed by PesticideNameKey against
        /// PesticidesAndCropYear.PesticideNameRef.
        /// </summary>
        public System.Collections.Generic.List<Pesticide> GetPesticideList(bool local, int annee) {
            System.Collections.Generic.List<Pesticide> pesticideList = new System.Collections.Generic.List<Pesticide>();
            System.Collections.Generic.List<PesticideAndCropYear> listpesticideyear = System.Linq.Enumerable.ToList(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.PesticidesAndCropYear);
            if (Setup.Inputs.Pesticides == null) {
                Setup.Inputs.Pesticides = new Pesticide[0];
            }
            foreach (Pesticide s in System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(Setup.Inputs.Pesticides, s => local == true ? s.insert : true), s => s.PesticideNameKey)) {
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.Where(listpesticideyear, py => py.PesticideNameRef == s.PesticideNameKey)) > 0) {
                    pesticideList.Add(s);
                }
            }
            return pesticideList;
        }
        
        /// <summary>
        /// Same shape, keyed by ManureNameKey against ManureAndCropYear.ManureNameRef.
        /// </summary>
        public System.Collections.Generic.List<Manure> GetManureList(bool local, int annee) {
            System.Collections.Generic.List<Manure> ManureList = new System.Collections.Generic.List<Manure>();
            System.Collections.Generic.List<ManureAndCropYear> listManureyear = System.Linq.Enumerable.ToList(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.ManureAndCropYear);
            if (Setup.Inputs.Manure == null) {
                Setup.Inputs.Manure = new Manure[0];
            }
            foreach (Manure s in System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(Setup.Inputs.Manure, s => local == true ? s.insert : true), s => s.ManureNameKey)) {
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.Where(listManureyear, my => my.ManureNameRef == s.ManureNameKey)) > 0) {
                    ManureList.Add(s);
                }
            }
            return ManureList;
        }
        
        /// <summary>
        /// Same shape, keyed by OtherInputNameKey against OtherInputsAndCropYear.OtherInputNameRef.
        /// </summary>
        public System.Collections.Generic.List<OtherInput> GetOtherInputList(bool local, int annee) {
            System.Collections.Generic.List<OtherInput> OtherInputList = new System.Collections.Generic.List<OtherInput>();
            System.Collections.Generic.List<OtherInputAndCropYear> listOtherInputyear = System.Linq.Enumerable.ToList(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.OtherInputsAndCropYear);
            if (Setup.Inputs.OtherInputs == null) {
                Setup.Inputs.OtherInputs = new OtherInput[0];
            }
            foreach (OtherInput s in System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(Setup.Inputs.OtherInputs, s => local == true ? s.insert : true), s => s.OtherInputNameKey)) {
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.Where(listOtherInputyear, my => my.OtherInputNameRef == s.OtherInputNameKey)) > 0) {
                    OtherInputList.Add(s);
                }
            }
            return OtherInputList;
        }
        
        /// <summary>
        /// Pests have no per-year filtering. The whole catalogue is returned sorted by PestNameKey,
        /// after a null catalogue is replaced with an empty array.
        /// </summary>
        public System.Collections.Generic.List<Pest> GetPestList(bool local) {
            if (Setup.Pests == null) {
                Setup.Pests = new Pest[0];
            }
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(Setup.Pests, s => s.PestNameKey));
        }
        
        /// <summary>
        /// Crops are filtered only by the year's references, sorted by GetName(), and matched by
        /// comparing GetCropName on both Items.
        /// </summary>
        public System.Collections.Generic.List<Crop> GetCropList(bool local, int annee) {
            System.Collections.Generic.List<Crop> Croplist = new System.Collections.Generic.List<Crop>();
            System.Collections.Generic.List<CropAndCropYear> listcropyear = System.Linq.Enumerable.ToList(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.CropsAndCropYear);
            if (Setup.Crops == null) {
                Setup.Crops = new Crop[0];
            }
            foreach (Crop s in System.Linq.Enumerable.OrderBy(Setup.Crops, s => s.GetName())) {
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.Where(listcropyear, cy => GetCropName(cy.Item) == GetCropName(s.Item))) > 0) {
                    Croplist.Add(s);
                }
            }
            return Croplist;
        }
        
        /// <summary>
        /// Removes one reference to the seed from year annee. The seed leaves the catalogue only
        /// when no crop year still references it. Example: seed S is referenced in 2016 and 2017.
        /// RemoveSeed(S, 2017) keeps S in Setup because 2016 still lists it, and a later
        /// RemoveSeed(S, 2016) deletes it from Setup.Inputs.Seeds. Only per-year setup lists are
        /// consulted, not activities, so Uses must be checked separately if activity references
        /// matter.
        /// </summary>
        public void RemoveSeed(Seed o, int annee) {
            bool isuseWhereever = true;
            var seedyears = System.Linq.Enumerable.ToList(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.SeedsAndCropYear);
            // First throws when the seed is not referenced in that year, leaving Setup unchanged.
            // Only the first matching entry is removed.
            seedyears.Remove(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(seedyears, sl => GetSeedName(sl.Item) == GetSeedName(o.Item))));
            // The write-back is required because the list is a copy, and removing from it does not
            // alter the stored array.
            System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.SeedsAndCropYear = seedyears.ToArray();
            foreach (var cy in CropYears) {
                // The scan includes the year just edited. If that year listed the same seed twice,
                // the remaining duplicate keeps the seed in the catalogue.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.Where(cy.PerYearSetup.SeedsAndCropYear, pys => GetSeedName(pys.Item) == GetSeedName(o.Item))) > 0) {
                    isuseWhereever = false;
                    break;
                }
            }
            if (isuseWhereever) {
                var seeds = System.Linq.Enumerable.ToList(Setup.Inputs.Seeds);
                // List.Remove drops only the first element equal to o and does nothing if none is
                // found. The array is then rebuilt from the list.
                seeds.Remove(o);
                Setup.Inputs.Seeds = seeds.ToArray();
            }
        }
        
        /// <summary>
        /// Same two-step removal as RemoveSeed, matched on FertilizerNameRef against
        /// FertilizerNameKey. First throws when the year or the reference is absent.
        /// </summary>
        public void RemoveFertilizer(Fertilizer o, int annee) {
            bool isuseWhereever = true;
            var seedyears = System.Linq.Enumerable.ToList(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.FertilizersAndCropYear);
            seedyears.Remove(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(seedyears, sl => sl.FertilizerNameRef == o.FertilizerNameKey)));
            System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.FertilizersAndCropYear = seedyears.ToArray();
            foreach (var cy in CropYears) {
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.Where(cy.PerYearSetup.FertilizersAndCropYear, pys => pys.FertilizerNameRef == o.FertilizerNameKey)) > 0) {
                    isuseWhereever = false;
                    break;
                }
            }
            if (isuseWhereever) {
                var seeds = System.Linq.Enumerable.ToList(Setup.Inputs.Fertilizers);
                seeds.Remove(o);
                Setup.Inputs.Fertilizers = seeds.ToArray();
            }
        }
        
        /// <summary>
        /// Same two-step removal for manure, matched on ManureNameRef against ManureNameKey.
        /// </summary>
        public void RemoveManure(Manure o, int annee) {
            bool isuseWhereever = true;
            var seedyears = System.Linq.Enumerable.ToList(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.ManureAndCropYear);
            seedyears.Remove(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(seedyears, sl => sl.ManureNameRef == o.ManureNameKey)));
            System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.ManureAndCropYear = seedyears.ToArray();
            foreach (var cy in CropYears) {
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.Where(cy.PerYearSetup.ManureAndCropYear, pys => pys.ManureNameRef == o.ManureNameKey)) > 0) {
                    isuseWhereever = false;
                    break;
                }
            }
            if (isuseWhereever) {
                var seeds = System.Linq.Enumerable.ToList(Setup.Inputs.Manure);
                seeds.Remove(o);
                Setup.Inputs.Manure = seeds.ToArray();
            }
        }
        
        /// <summary>
        /// Same two-step removal for other inputs, matched on OtherInputNameRef against
        /// OtherInputNameKey.
        /// </summary>
        public void RemoveOtherInput(OtherInput o, int annee) {
            bool isuseWhereever = true;
            var seedyears = System.Linq.Enumerable.ToList(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.OtherInputsAndCropYear);
            seedyears.Remove(System.Linq.Enumerable.First(System.Linq.Enumerable.Where(seedyears, sl => sl.OtherInputNameRef == o.OtherInputNameKey)));
            System.Linq.Enumerable.First(System.Linq.Enumerable.Where(CropYears, cye => cye.Year == annee)).PerYearSetup.OtherInputsAndCropYear = seedyears.ToArray();
            foreach (var cy in CropYears) {
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.Where(cy.PerYearSetup.OtherInputsAndCropYear, pys => pys.OtherInputNameRef == o.OtherInputNameKey)) > 0) {
                    isuseWhereever = false;
                    break;
                }
            }
            if (isuseWhereever) {
                var seeds = System.Linq.Enumerable.ToList(Setup.Inputs.OtherInputs);
                seeds.Remove(o);
                Setup.Inputs.OtherInputs = seeds.ToArray();
            }
        }

    }
}
