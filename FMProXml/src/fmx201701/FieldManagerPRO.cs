/*
 * Finds out whether master data is still in use in a crop year, and loads the whole object from
 * its source text. AnyOperationsReferTo tests the item's type and scans that year's operations,
 * harvests, observations or fields for a matching key or name. It returns true at the first hit.
 * IsInsert looks a year-scoped item up in the year's master list and returns that entry's insert
 * flag. Both depend on the class's GetAll*, Get*List and Get*Name helpers. Deserialize runs the
 * fmx text through XmlConverter before the XML deserialization step.
 */
namespace FMProXml.fmx201701 {
    using System.Linq;
    using System.Collections.Generic;
    using System;
    
    
    public partial class FieldManagerPRO : FieldManagerPROBase {

        /// <summary>
        /// Each supported type is tested with is, one after another, and a null or unsupported
        /// object matches no branch and ends in false. Master items (Fertilizer, Pesticide, Manure,
        /// OtherInput, Pest, Level2Land) match when an operation's reference equals their NameKey.
        /// The year-scoped AndCropYear items match on their own NameRef instead. Seeds and crops
        /// are compared by the name that GetSeedName or GetCropName derives from their Item, not by
        /// key.
        /// </summary>
        public bool AnyOperationsReferTo(Object o, CropYear cy) {
            if (o is Fertilizer) {
                Fertilizer fe = (Fertilizer)o;
                foreach (Fertilizing fig in GetAllFertilizings(cy)) {
                  if (fig.Fertilizers != null) {
                      // Exists stops at the first fertilizer line whose year reference equals this
                      // fertilizer's key, so key A matches a line that refers to A. A fertilizing
                      // with no Fertilizers list is skipped by the null check above.
                      List<FertilizingFertilizer> fs = fig.Fertilizers.ToList();
                      //and ref（親と子の関係にあるものの参照指定）
                      if (fs.Exists(ff => ff.FertilizerAndCropYearNameRef == fe.FertilizerNameKey)) {
                          return true;
                      }
                  }
                }
            }
            if (o is Seed) {
                Seed se = (Seed)o;
                foreach (Seeding sg in GetAllSeedings(cy)) {
                  if (sg.Seeds != null) {
                      List<SeedingSeed> sl = sg.Seeds.ToList();
                      // Both the seed line and the seed are reduced to a name with GetSeedName, so
                      // two different seed objects with equal names count as a match.
                      if (sl.Exists(ss => GetSeedName(ss.Item) == GetSeedName(se.Item))) {
                          return true;
                      }
                  }
                }
            }
            if (o is Pesticide) {
                Pesticide pe = (Pesticide)o;
                foreach (PestControl ph in GetAllPestControls(cy)) {
                  if (ph.Pesticides != null) {
                      List<PestControlPesticide> ps = ph.Pesticides.ToList();
                      //and ref（親と子の関係にあるものの参照指定）
                      if (ps.Exists(pp => pp.PesticideAndCropYearNameRef == pe.PesticideNameKey)) {
                          return true;
                      }
                  }
                }
            }
            if (o is Manure) {
                Manure ma = (Manure)o;
                foreach (ManureSpreading li in GetAllManureSpreadings(cy)) {
                  if (li.Manure != null) {
                      List<ManureSpreadingManure> ms = li.Manure.ToList();
                      //and ref（親と子の関係にあるものの参照指定）
                      if (ms.Exists(mm => mm.ManureAndCropYearNameRef == ma.ManureNameKey)) {
                          return true;
                      }
                  }
                }
            }
            if (o is OtherInput) {
                OtherInput ot = (OtherInput)o;
                // Operations without OtherInputs are filtered out before the loop, so only
                // operations that list inputs are copied into a list and searched.
                foreach (OtherOperation other_operation in GetAllOtherOperations(cy).Where(op => op.OtherInputs != null)) {
                    if (other_operation.OtherInputs != null) {
                        List<OtherOperationInput> os = other_operation.OtherInputs.ToList();
                        //and ref（親と子の関係にあるものの参照指定）
                        if (os.Exists(ooo => ooo.OtherInputAndCropYearNameRef == ot.OtherInputNameKey)) {
                            return true;
                        }
                    }
                }
            }
            if (o is Crop) {
                Crop c = (Crop)o;
                // A crop counts as used if any operation with a non-null Item resolves to the same
                // crop name. Harvests are searched only when no operation matched.
                foreach (Operation operation in GetAllOperations(cy).Where(ope => ope.Item != null)) {
                    if (GetCropName(operation.Item) == GetCropName(c.Item)) {
                        return true;
                    }
                }
                foreach (Harvest harvest in GetAllHarvests(cy).Where(ope => ope.Item != null)) {
                    if (GetCropName(harvest.Item) == GetCropName(c.Item)) {
                        return true;
                    }
                }
            }
            if (o is Pest) {
                Pest pest = (Pest)o;
                // Pests sit two levels down: first each pest control's pesticides, then each
                // pesticide's Pests list. Pesticides without a Pests list are passed over.
                foreach (PestControl pc in GetAllPestControls(cy)) {
                    if (pc.Pesticides != null) {
                        //and ref（親と子の関係にあるものの参照指定）
                        foreach(PestControlPesticide pp in pc.Pesticides.Where(p => p.Pests != null)) {
                            foreach(PestControlPest pt in pp.Pests) {
                                if (pt.PestNameRef == pest.PestNameKey) {
                                    return true;
                                }
                            }                                
                        }
                    }
                }
                // When no pest control names the pest, the year's pest observations are searched
                // too, so a pest that was observed but never treated still counts as referenced.
                foreach (ObservationPest op in GetAllObservationPests(cy).Where(p => p.Pests != null)) {
                    foreach(PestObserved po in op.Pests) {
                        if (po.PestNameRef == pest.PestNameKey) {
                            return true;
                        }
                    }
                }
            }
            if (o is Level2Land) {
                Level2Land l2 = (Level2Land)o;
                // Land is checked against the crop year's fields rather than against operations.
                // Any field whose year reference equals the land's key means the land is in use.
                if (cy.Fields.ToList().Exists(la => la.Level2LandAndCropYearNameRef == l2.Level2LandNameKey)) {
                    return true;
                }
            }

            //参照されているマスタ（名称指定）

            if (o is SeedAndCropYear) {
                // Uses the same name comparison as the Seed branch, applied to the year-scoped
                // seed entry.
                SeedAndCropYear se = (SeedAndCropYear)o;
                foreach (Seeding sg in GetAllSeedings(cy)) {
                  if (sg.Seeds != null) {
                      List<SeedingSeed> sl = sg.Seeds.ToList();
                      if (sl.Exists(ss => GetSeedName(ss.Item) == GetSeedName(se.Item))) {
                          return true;
                      }
                  }
                }
            }
            if (o is FertilizerAndCropYear) {
                FertilizerAndCropYear fe = (FertilizerAndCropYear)o;
                foreach (Fertilizing fig in GetAllFertilizings(cy)) {
                  if (fig.Fertilizers != null) {
                      List<FertilizingFertilizer> fs = fig.Fertilizers.ToList();
                      // The year entry compares its NameRef with the line's reference. A master
                      // Fertilizer whose NameKey equals this NameRef is therefore matched by the
                      // same lines.
                      if (fs.Exists(ff => ff.FertilizerAndCropYearNameRef == fe.FertilizerNameRef)) {
                          return true;
                      }
                  }
                }
            }
            if (o is PesticideAndCropYear) {
                PesticideAndCropYear pe = (PesticideAndCropYear)o;
                foreach (PestControl ph in GetAllPestControls(cy)) {
                  if (ph.Pesticides != null) {
                      List<PestControlPesticide> ps = ph.Pesticides.ToList();
                      if (ps.Exists(pp => pp.PesticideAndCropYearNameRef == pe.PesticideNameRef)) {
                          return true;
                      }
                  }
                }
            }
            if (o is ManureAndCropYear) {
                ManureAndCropYear ma = (ManureAndCropYear)o;
                foreach (ManureSpreading li in GetAllManureSpreadings(cy)) {
                  if (li.Manure != null) {
                      List<ManureSpreadingManure> ms = li.Manure.ToList();
                      if (ms.Exists(mm => mm.ManureAndCropYearNameRef == ma.ManureNameRef)) {
                          return true;
                      }
                  }
                }
            }
            if (o is OtherInputAndCropYear) {
                OtherInputAndCropYear ot = (OtherInputAndCropYear)o;
                foreach (OtherOperation other_operation in GetAllOtherOperations(cy).Where(op => op.OtherInputs != null)) {
                    if (other_operation.OtherInputs != null) {
                        List<OtherOperationInput> os = other_operation.OtherInputs.ToList();
                        if (os.Exists(ooo => ooo.OtherInputAndCropYearNameRef == ot.OtherInputNameRef)) {
                            return true;
                        }
                    }
                }
            }
            if (o is CropAndCropYear) {
                CropAndCropYear c = (CropAndCropYear)o;
                foreach (Operation operation in GetAllOperations(cy).Where(ope => ope.Item != null) ) {
                    if (GetCropName(operation.Item) == GetCropName(c.Item)) {
                        return true;
                    }
                }
                foreach (Harvest harvest in GetAllHarvests(cy).Where(ope => ope.Item != null) ) {
                    if (GetCropName(harvest.Item) == GetCropName(c.Item)) {
                        return true;
                    }
                }
            }
            //by year wide
            if (o is Level2LandAndCropYear) {
                // The year-scoped land is matched against the fields by its NameRef, where the
                // master Level2Land used its NameKey.
                Level2LandAndCropYear l2 = (Level2LandAndCropYear)o;
                if (cy.Fields.ToList().Exists(la => la.Level2LandAndCropYearNameRef == l2.Level2LandNameRef)) {
                    return true;
                }
            }
            // Reached when o is null, of an unchecked type, or not referenced anywhere in this
            // crop year.
            return false;
        }

        /// <summary>
        /// Finds the master entry behind a year-scoped item in the list that the Get*List(true,
        /// cy.Year) call returns, and returns that entry's insert flag. The first matching entry
        /// wins. Seeds match by derived name, and the others match their NameRef against the master
        /// NameKey. No match, any other type and null all give false.
        /// </summary>
        public bool IsInsert(Object o, CropYear cy) {
            if (o is SeedAndCropYear) {
                SeedAndCropYear se = (SeedAndCropYear)o;
                foreach (Seed se2 in GetSeedList(true, cy.Year)) {
                    if (GetSeedName(se.Item) == GetSeedName(se2.Item)) {
                        return se2.insert;
                    }
                }
            }
            if (o is FertilizerAndCropYear) {
                FertilizerAndCropYear fe = (FertilizerAndCropYear)o;
                foreach (Fertilizer fe2 in GetFertilizerList(true, cy.Year)) {
                    if (fe.FertilizerNameRef == fe2.FertilizerNameKey) {
                        return fe2.insert;
                    }
                }
            }
            if (o is PesticideAndCropYear) {
                PesticideAndCropYear pe = (PesticideAndCropYear)o;
                foreach (Pesticide pe2 in GetPesticideList(true, cy.Year)) {
                    if (pe.PesticideNameRef == pe2.PesticideNameKey) {
                        return pe2.insert;
                    }
                }
            }
            if (o is ManureAndCropYear) {
                ManureAndCropYear ma = (ManureAndCropYear)o;
                foreach (Manure ma2 in GetManureList(true, cy.Year)) {
                    if (ma.ManureNameRef == ma2.ManureNameKey) {
                        return ma2.insert;
                    }
                }
            }
            if (o is OtherInputAndCropYear) {
                OtherInputAndCropYear ot = (OtherInputAndCropYear)o;
                foreach (OtherInput ot2 in GetOtherInputList(true, cy.Year)) {
                    if (ot.OtherInputNameRef == ot2.OtherInputNameKey) {
                        return ot2.insert;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The fmx text is first converted by XmlConverter, and only the resulting XML is
        /// deserialized as FieldManagerPRO. Failures in either step reach the caller unchanged,
        /// since nothing here catches them.
        /// </summary>
        static public FieldManagerPRO Deserialize(string fmx) {
            string xml = XmlConverter.Convert(fmx);
            FieldManagerPRO fmp = XmlUtility.Deserialize<FieldManagerPRO>(xml);
            return fmp;
        }

        internal bool Validate() {
            return true;
        }

    }
}
