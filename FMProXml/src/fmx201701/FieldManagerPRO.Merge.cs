/*
 * Merges one crop year's records from this FieldManagerPRO into a master FieldManagerPRO, changing
 * the master in place. First the shared setup entities are handled: inputs, crops, pests, land,
 * equipment, labour, storage, units, contacts and nutrients. Each is appended to the master when
 * Usage.IsUsed reports it as used here and master.Defines reports it as absent. Then each used
 * field's rows go into the master's matching crop year, transplant source fields are added, sales
 * are merged, and the per-year setup entries follow last. Field and sale rows move in two passes:
 * rows flagged insert are appended unless their RowID is already present, and rows flagged update
 * replace a master row with the same RowID. Objects are added by reference, so this file and the
 * master share them afterwards, and the date clamp and storage trimming done along the way also
 * change this file's rows.
 */
using System.Collections.Generic;
using System.Linq;

namespace FMProXml.fmx201701
{
    public partial class FieldManagerPRO : FieldManagerPROBase
    {
        /// <summary>
        /// Merges enities from this FieldManagerPRO into the FieldManagerPRO master, for the specified year.  Only defined objects, fields and lots 
        /// where some activity occurred in the specified year will be copied.
        /// </summary>
        /// <param name="master">The FieldManagerPRO object into which this records should be merged.</param>
        /// <param name="year">Records will be copied for this CropYear.</param>
        public void MergeWith(FieldManagerPRO master, int year) {
            // One Usage instance serves every IsUsed filter below. Each call passes this file,
            // plus the year for per-year entries, so usage is judged against the source rather
            // than the master.
            var u = new Usage();

            // masterNF is the same object as master. The Defines filters run while the lists built
            // here are still separate copies, so each Defines check sees the master's arrays as
            // they were before the matching write-back.
            var masterNF = master;
            // First throws InvalidOperationException when this file has no crop year equal to
            // year, so the source year must exist. The next lookup needs the same year in the
            // master.
            var currentYear = this.CropYears.Where((cy) => { return cy.Year == year; }).First();

            // thisYear is the master's crop year for the same year. All field and sale merging
            // below writes into it, and every per-year lookup near the end returns this same
            // object, because currentYear.Year equals year.
            var thisYear = master.CropYears.Where((cy) => { return cy.Year == currentYear.Year; }).First();

            // Each input list starts as a copy of the master's array, or as an empty list when
            // that array is null. The master's entries keep their order and new ones are appended
            // after them.
            List<Fertilizer> Fertilizers;
            if (master.Setup.Inputs.Fertilizers != null)
                Fertilizers = master.Setup.Inputs.Fertilizers.ToList();
            else
                Fertilizers = new List<Fertilizer>();
            List<Manure> Manure;
            if (master.Setup.Inputs.Manure != null)
                Manure = master.Setup.Inputs.Manure.ToList();
            else
                Manure = new List<Manure>();
            List<OtherInput> OtherInputs;
            if (master.Setup.Inputs.OtherInputs != null)
                OtherInputs = master.Setup.Inputs.OtherInputs.ToList();
            else
                OtherInputs = new List<OtherInput>();
            
            List<Pesticide> Pesticides;
            if (master.Setup.Inputs.Pesticides != null)
                Pesticides = master.Setup.Inputs.Pesticides.ToList();
            else
                Pesticides = new List<Pesticide>();
            List<Seed> Seeds;
            if (master.Setup.Inputs.Seeds != null)
                Seeds = master.Setup.Inputs.Seeds.ToList();
            else
                Seeds = new List<Seed>();
            // This file's input arrays are null-guarded here, and an input is appended only when
            // it is used here and not defined in the master. Example: the master has fertilizers A
            // and B; this file has B, C and D, with B and C used and only B defined in the master.
            // B is skipped as defined, D is skipped as unused, and the result is A, B, C.
            if (this.Setup.Inputs.Fertilizers != null)
                Fertilizers.AddRange(this.Setup.Inputs.Fertilizers.Where((i) => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            if (this.Setup.Inputs.Manure != null)
                Manure.AddRange(this.Setup.Inputs.Manure.Where(i => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            if (this.Setup.Inputs.OtherInputs != null)
                OtherInputs.AddRange(this.Setup.Inputs.OtherInputs.Where(i => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            if (this.Setup.Inputs.Pesticides != null)
                Pesticides.AddRange(this.Setup.Inputs.Pesticides.Where(i => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            if (this.Setup.Inputs.Seeds != null)
                Seeds.AddRange(this.Setup.Inputs.Seeds.Where(i => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            
            // The write-back replaces the master arrays with new ones. A category that was null in
            // the master now holds an array, possibly an empty one.
            master.Setup.Inputs.Fertilizers = Fertilizers.ToArray();
            master.Setup.Inputs.Manure = Manure.ToArray();
            master.Setup.Inputs.OtherInputs = OtherInputs.ToArray();
            master.Setup.Inputs.Pesticides = Pesticides.ToArray();
            master.Setup.Inputs.Seeds = Seeds.ToArray();


            // The remaining setup categories follow the same copy, append and write-back pattern
            // as the inputs.
            List<Crop> Crops;
            if (master.Setup.Crops != null)
                Crops = master.Setup.Crops.ToList();
            else
                Crops = new List<Crop>();
            List<Pest> Pests;
            if (master.Setup.Pests != null)
                Pests = master.Setup.Pests.ToList();
            else
                Pests = new List<Pest>();
            List<Level2Land> Level2Land;
            if (master.Setup.Level2Land != null)
                Level2Land = master.Setup.Level2Land.ToList();
            else
                Level2Land = new List<Level2Land>();
            List<Equipment> Equipment;
            if (master.Setup.Equipment != null)
                Equipment = master.Setup.Equipment.ToList();
            else
                Equipment = new List<Equipment>();
            List<Labour> Labour;
            if (master.Setup.Labour != null)
                Labour = master.Setup.Labour.ToList();
            else
                Labour = new List<Labour>();
            List<Level1Land> Level1Land;
            if (master.Setup.Level1Land != null)
                Level1Land = master.Setup.Level1Land.ToList();
            else
                Level1Land = new List<Level1Land>();
            List<Storage> Storage;
            if (master.Setup.Storage != null)
                Storage = master.Setup.Storage.ToList();
            else
                Storage = new List<Storage>();
            List<UnitType> Units;
            if (master.Setup.Units != null)
                Units = master.Setup.Units.ToList();
            else
                Units = new List<UnitType>();
            List<Contact> Contacts;
            if (master.Setup.Contacts != null)
                Contacts = master.Setup.Contacts.ToList();
            else
                Contacts = new List<Contact>();
            // Nutrients sit one level deeper, under NutrientSetup, so both the container and its
            // array are checked before copying.
            List<Nutrient> Nutrients;
            if (master.Setup.NutrientSetup != null) {
                if (master.Setup.NutrientSetup.Nutrients != null)
                    Nutrients = master.Setup.NutrientSetup.Nutrients.ToList();
                else
                    Nutrients = new List<Nutrient>();
            }
            else
                Nutrients = new List<Nutrient>();
            
            // Unlike the inputs, these source arrays are read without a null check. Setup.Crops,
            // Pests, Level2Land, Equipment, Labour, Level1Land, Storage, Units, Contacts and
            // NutrientSetup.Nutrients must therefore all be non-null in this file.
            Crops.AddRange(this.Setup.Crops.Where((i) => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            Pests.AddRange(this.Setup.Pests.Where((i) => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            Level2Land.AddRange(this.Setup.Level2Land.Where((i) => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            Equipment.AddRange(this.Setup.Equipment.Where((i) => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            Labour.AddRange(this.Setup.Labour.Where((i) => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            Level1Land.AddRange(this.Setup.Level1Land.Where((i) => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            Storage.AddRange(this.Setup.Storage.Where((i) => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            // Units are filtered in nine passes, one per custom unit subtype, so each IsUsed call
            // gets the concrete type. Appended units end up grouped by subtype in the order of
            // these lines rather than in source order. A unit that is none of these nine types is
            // never copied.
            Units.AddRange(this.Setup.Units.Where(i => (i is WeightCustom) && u.IsUsed((WeightCustom)i, this) && !masterNF.Defines(i)));
            Units.AddRange(this.Setup.Units.Where(i => (i is VolumeCustom) && u.IsUsed((VolumeCustom)i, this) && !masterNF.Defines(i)));
            Units.AddRange(this.Setup.Units.Where(i => (i is AreaCustom) && u.IsUsed((AreaCustom)i, this) && !masterNF.Defines(i)));
            Units.AddRange(this.Setup.Units.Where(i => (i is DistanceCustom) && u.IsUsed((DistanceCustom)i, this) && !masterNF.Defines(i)));
            Units.AddRange(this.Setup.Units.Where(i => (i is PressureCustom) && u.IsUsed((PressureCustom)i, this) && !masterNF.Defines(i)));
            Units.AddRange(this.Setup.Units.Where(i => (i is TimeCustom) && u.IsUsed((TimeCustom)i, this) && !masterNF.Defines(i)));
            Units.AddRange(this.Setup.Units.Where(i => (i is SpeedCustom) && u.IsUsed((SpeedCustom)i, this) && !masterNF.Defines(i)));
            Units.AddRange(this.Setup.Units.Where(i => (i is TemperatureCustom) && u.IsUsed((TemperatureCustom)i, this) && !masterNF.Defines(i)));
            Units.AddRange(this.Setup.Units.Where(i => (i is OtherType) && u.IsUsed((OtherType)i, this) && !masterNF.Defines(i)));
            Contacts.AddRange(this.Setup.Contacts.Where((i) => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));
            Nutrients.AddRange(this.Setup.NutrientSetup.Nutrients.Where((i) => { return u.IsUsed(i, this) && !masterNF.Defines(i); }));

            // The enlarged setup arrays are in place on the master before any crop-year data is
            // merged or any per-year Defines call runs.
            master.Setup.Crops = Crops.ToArray();
            master.Setup.Pests = Pests.ToArray();
            master.Setup.Level2Land = Level2Land.ToArray();
            master.Setup.Equipment = Equipment.ToArray();
            master.Setup.Labour = Labour.ToArray();
            master.Setup.Level1Land = Level1Land.ToArray();
            master.Setup.Storage = Storage.ToArray();
            master.Setup.Units = Units.ToArray();
            master.Setup.Contacts = Contacts.ToArray();
            master.Setup.NutrientSetup.Nutrients = Nutrients.ToArray();
            
            // An empty array lets the field lookups and ToList calls below run on a master year
            // that had no fields.
            if (thisYear.Fields == null) {
                thisYear.Fields = new Field[0];
            }

            // First pass: for each field this file reports as used, the matching master field is
            // found or created by Level2LandAndCropYearNameRef, and the source field's inserted
            // rows are appended to it. currentYear.Fields must be non-null.
            foreach (var l in currentYear.Fields.Where((f) => { return u.IsUsed(f); })) {
                // A missing master field is created holding only the reference. The array is
                // rebuilt because arrays cannot grow, and once this block has run the lookup after
                // it always finds a match.
                if (thisYear.Fields.Where(la => la.Level2LandAndCropYearNameRef == l.Level2LandAndCropYearNameRef).Count() == 0) {
                    var newf = thisYear.Fields.ToList();
                    var fi = new Field();
                    fi.Level2LandAndCropYearNameRef = l.Level2LandAndCropYearNameRef;
                    newf.Add(fi);
                    thisYear.Fields = newf.ToArray();
                }
                // f is the master's field, either existing master data or the one just created,
                // and every row merged in this iteration goes into it.
                var f = thisYear.Fields.Where(la => la.Level2LandAndCropYearNameRef == l.Level2LandAndCropYearNameRef).First();
                
                // Copy any unsaved operations from the same field in the CurrentCropYear into the same field in the master CurrentCropYear
                if (l.Operations != null) {
                    // Only inserted operations with at least one item are taken. An inserted
                    // operation with null or empty Items stays out of the master.
                    var thisYearNewOps = l.Operations.Where(o => o.insert && o.Items != null).Where((o) => o.Items.Count() > 0).ToList();
                    // If any inserted operation had a stopdate before it started, fix that (it breaks in fmx)
                    foreach (var op in thisYearNewOps.Where(o => o.StopDate < o.StartDate)) {
                        // The clamp changes the source operation objects themselves. Example:
                        // StartDate on the 10th and StopDate on the 8th becomes StopDate on the
                        // 10th; stop dates equal to or after the start are untouched.
                        op.StopDate = op.StartDate;
                    }

                    if (f.Operations != null) {
                        // Remove from the thisYearNewOps list any rows that already exist in the newf
                        // list, in case the user has entered it on their own in the new year
                        var nop = f.Operations.ToList();
                        // The RowID check runs against nop as it grows. Of two incoming rows with
                        // the same RowID only the first is added, and a RowID already in the
                        // master keeps the master's row.
                        foreach (var o in thisYearNewOps) {
                            if (nop.Where(mo => mo.RowID == o.RowID).Count() == 0) {
                                nop.Add(o);
                            }
                        }
                        // The rebuilt array lists the master rows first in their old order, then
                        // the new rows in source order.
                        f.Operations = nop.ToArray();
                    }
                    else {
                        // With no master operations no RowID check is done, so the filtered
                        // inserts, including any that share a RowID, become the array directly.
                        f.Operations = thisYearNewOps.ToArray();
                    }
                }
                // Copy any unsaved operations from the same field in the CurrentCropYear into the same field in the master CurrentCropYear
                if (l.ObservationsPest != null) {
                    // Observations need only the insert flag. Unlike operations, they have no
                    // Items filter and no date clamp.
                    var thisYearNewObs = l.ObservationsPest.Where(o => o.insert).ToList();
                    if (f.ObservationsPest != null) {
                        // Remove from the thisYearNewOps list any rows that already exist in the newf
                        // list, in case the user has entered it on their own in the new year
                        var nop = f.ObservationsPest.ToList();
                        // The master's existing pest observations whose LRPGISOverlay has a null l
                        // member lose their GISOverlayData before new rows are appended. This
                        // reads LRPGISOverlay whenever GISOverlayData is set, so that member must
                        // then be non-null. The same step runs for other and weather observations.
                        foreach (var o in nop) {
                            if (o.GISOverlayData != null && o.GISOverlayData.LRPGISOverlay.l == null) {
                                o.GISOverlayData = null;
                            }
                        }
                        foreach (var o in thisYearNewObs) {
                            if (nop.Where(mo => mo.RowID == o.RowID).Count() == 0) {
                                nop.Add(o);
                            }
                        }
                        f.ObservationsPest = nop.ToArray();
                    }
                    else {
                        // When the master field has no pest observations, the inserted rows are
                        // assigned without the overlay step.
                        f.ObservationsPest = thisYearNewObs.ToArray();
                    }
                }
                // Copy any unsaved operations from the same field in the CurrentCropYear into the same field in the master CurrentCropYear
                if (l.ObservationsSoilTest != null) {
                    // Soil tests get no overlay step, unlike the pest, other and weather
                    // observations.
                    var thisYearNewObs = l.ObservationsSoilTest.Where(o => o.insert).ToList();
                    if (f.ObservationsSoilTest != null) {
                        // Remove from the thisYearNewOps list any rows that already exist in the newf
                        // list, in case the user has entered it on their own in the new year
                        var nop = f.ObservationsSoilTest.ToList();
                        foreach (var o in thisYearNewObs) {
                            if (nop.Where(mo => mo.RowID == o.RowID).Count() == 0) {
                                nop.Add(o);
                            }
                        }
                        f.ObservationsSoilTest = nop.ToArray();
                    }
                    else {
                        f.ObservationsSoilTest = thisYearNewObs.ToArray();
                    }
                }
                // Copy any unsaved operations from the same field in the CurrentCropYear into the same field in the master CurrentCropYear
                if (l.ObservationsOther != null) {
                    var thisYearNewObs = l.ObservationsOther.Where(o => o.insert).ToList();
                    if (f.ObservationsOther != null) {
                        // Remove from the thisYearNewOps list any rows that already exist in the newf
                        // list, in case the user has entered it on their own in the new year
                        var nop = f.ObservationsOther.ToList();
                        foreach (var o in nop) {
                            if (o.GISOverlayData != null && o.GISOverlayData.LRPGISOverlay.l == null) {
                                o.GISOverlayData = null;
                            }
                        }
                        foreach (var o in thisYearNewObs) {
                            if (nop.Where(mo => mo.RowID == o.RowID).Count() == 0) {
                                nop.Add(o);
                            }
                        }
                        f.ObservationsOther = nop.ToArray();
                    }
                    else {
                        f.ObservationsOther = thisYearNewObs.ToArray();
                    }
                }
                // Copy any unsaved operations from the same field in the CurrentCropYear into the same field in the master CurrentCropYear
                if (l.ObservationsWeather != null) {
                    var thisYearNewObs = l.ObservationsWeather.Where(o => o.insert).ToList();
                    if (f.ObservationsWeather != null) {
                        // Remove from the thisYearNewOps list any rows that already exist in the newf
                        // list, in case the user has entered it on their own in the new year
                        var nop = f.ObservationsWeather.ToList();
                        foreach (var o in nop) {
                            if (o.GISOverlayData != null && o.GISOverlayData.LRPGISOverlay.l == null) {
                                o.GISOverlayData = null;
                            }
                        }
                        foreach (var o in thisYearNewObs) {
                            if (nop.Where(mo => mo.RowID == o.RowID).Count() == 0) {
                                nop.Add(o);
                            }
                        }
                        f.ObservationsWeather = nop.ToArray();
                    }
                    else {
                        f.ObservationsWeather = thisYearNewObs.ToArray();
                    }
                }
                // Copy any unsaved operations from the same field in the CurrentCropYear into the same field in the master CurrentCropYear
                if (l.Harvests != null) {
                    // Storage entries with an Amount of zero or less are removed from every
                    // harvest of the source field, not just the inserted ones, and the source
                    // objects are changed. Example: amounts 5, 0 and -2 leave only the entry with
                    // 5.
                    foreach (var h in l.Harvests) {
                        if (h.Storage != null) {
                            h.Storage = h.Storage.Where(hs => { return hs.Amount > 0; }).ToArray();
                        }
                    }

                    // The inserted harvests taken here are the same objects just trimmed, so they
                    // arrive in the master already without empty storage entries.
                    var thisYearNewHarvests = l.Harvests.Where(o => o.insert).ToList();
                    if (f.Harvests != null) {
                        // Remove from the thisYearNewOps list any rows that already exist in the newf
                        // list, in case the user has entered it on their own in the new year
                        var nop = f.Harvests.ToList();
                        foreach (var h in thisYearNewHarvests) {
                            if (nop.Where(mo => mo.RowID == h.RowID).Count() == 0) {
                                nop.Add(h);
                            }
                        }
                        f.Harvests = nop.ToArray();
                    }
                    else {
                        f.Harvests = thisYearNewHarvests.ToArray();
                    }
                }
            }

            // Second pass over the same used fields applies rows flagged update. It runs after the
            // insert pass, so a row flagged both insert and update is first appended and then
            // found and replaced by itself, moving it to the end.
            foreach (var l in currentYear.Fields.Where((f) => { return u.IsUsed(f); })) {
                if (thisYear.Fields.Where(la => la.Level2LandAndCropYearNameRef == l.Level2LandAndCropYearNameRef).Count() == 0) {
                    var newf = thisYear.Fields.ToList();
                    var fi = new Field();
                    fi.Level2LandAndCropYearNameRef = l.Level2LandAndCropYearNameRef;
                    newf.Add(fi);
                    thisYear.Fields = newf.ToArray();
                }
                var f = thisYear.Fields.Where(la => la.Level2LandAndCropYearNameRef == l.Level2LandAndCropYearNameRef).First();
                
                //Copy any unsaved operations from the same field in the CurrentCropYear into the same field in the master CurrentCropYear
                if (l.Operations != null) {
                    // Only updated operations with at least one item are applied, with the same
                    // stop-date clamp as the inserts.
                    var thisYearNewOps = l.Operations.Where(o => o.update && o.Items != null).Where((o) => o.Items.Count() > 0).ToList();
                    // If any updated operation had a stopdate before it started, fix that (it breaks in fmx)
                    foreach (var op in thisYearNewOps.Where(o => o.StopDate < o.StartDate)) {
                        op.StopDate = op.StartDate;
                    }
                    if (f.Operations != null) {
                        // Replace in the existing Operations list any rows the user may have
                        // updated directly in the new year
                        var nop = f.Operations.ToList();
                        
                        // The existence check reads f.Operations, the array as it stood before
                        // this loop, while removal and adding act on nop. A matching master row is
                        // removed and the incoming row is appended at the end; an update with no
                        // match is appended as a new row.
                        foreach (var o in thisYearNewOps) {
                            if (f.Operations.Where(mo => mo.RowID == o.RowID).Count() > 0) {
                                Operation existing = f.Operations.Where(mo => mo.RowID == o.RowID).First();
                                // The incoming row takes the master row's insert and
                                // insertSpecified values. Example: master row 12 has insert true
                                // and source row 12 is flagged update. The master row is removed
                                // and the source row is added with insert true, so it is still
                                // handled as new in the master.
                                o.insert = existing.insert;
                                o.insertSpecified = existing.insertSpecified;
                                nop.Remove(existing);
                            }
                            nop.Add(o);
                        }
                        f.Operations = nop.ToArray();
                    }
                    else {
                        // With no master operations, the updated rows are taken as they are and
                        // keep their own insert flags.
                        f.Operations = thisYearNewOps.ToArray();
                    }
                }
                // Copy any unsaved operations from the same field in the CurrentCropYear into the same field in the master CurrentCropYear
                if (l.ObservationsPest != null) {
                    // The update pass for pest observations follows the operation pattern, with
                    // the overlay step applied to the master's existing rows before any
                    // replacement.
                    var thisYearNewObs = l.ObservationsPest.Where(o => o.update).ToList();
                    if (f.ObservationsPest != null) {
                        // Replace in the existing Operations list any rows the user may have
                        // updated directly in the new year
                        var nop = f.ObservationsPest.ToList();
                        foreach (var o in nop) {
                            if (o.GISOverlayData != null && o.GISOverlayData.LRPGISOverlay.l == null) {
                                o.GISOverlayData = null;
                            }
                        }
                        foreach (var o in thisYearNewObs) {
                            if (f.ObservationsPest.Where(mo => mo.RowID == o.RowID).Count() > 0) {
                                ObservationPest existing = f.ObservationsPest.Where(mo => mo.RowID == o.RowID).First();
                                o.insert = existing.insert;
                                o.insertSpecified = existing.insertSpecified;
                                // Remove takes out the master row found above, and the incoming
                                // row is added at the end, so a replaced row changes position in
                                // the array.
                                nop.Remove(existing);
                            }
                            nop.Add(o);
                        }
                        f.ObservationsPest = nop.ToArray();
                    }
                    else {
                        f.ObservationsPest = thisYearNewObs.ToArray();
                    }
                }
                // Copy any unsaved operations from the same field in the CurrentCropYear into the same field in the master CurrentCropYear
                if (l.ObservationsSoilTest != null) {
                    // Soil-test updates skip the overlay step, as in the insert pass.
                    var thisYearNewObs = l.ObservationsSoilTest.Where(o => o.update).ToList();
                    if (f.ObservationsSoilTest != null) {
                        // Replace in the existing Operations list any rows the user may have
                        // updated directly in the new year
                        var nop = f.ObservationsSoilTest.ToList();
                        
                        foreach (var o in thisYearNewObs) {
                            if (f.ObservationsSoilTest.Where(mo => mo.RowID == o.RowID).Count() > 0) {
                                ObservationSoilTest existing = f.ObservationsSoilTest.Where(mo => mo.RowID == o.RowID).First();
                                o.insert = existing.insert;
                                o.insertSpecified = existing.insertSpecified;
                                nop.Remove(existing);
                            }
                            nop.Add(o);
                        }
                        f.ObservationsSoilTest = nop.ToArray();
                    }
                    else {
                        f.ObservationsSoilTest = thisYearNewObs.ToArray();
                    }
                }
                // Copy any unsaved operations from the same field in the CurrentCropYear into the same field in the master CurrentCropYear
                if (l.ObservationsOther != null) {
                    var thisYearNewObs = l.ObservationsOther.Where(o => o.update).ToList();
                    if (f.ObservationsOther != null) {
                        // Replace in the existing Operations list any rows the user may have
                        // updated directly in the new year
                        var nop = f.ObservationsOther.ToList();
                        foreach (var o in nop) {
                            if (o.GISOverlayData != null && o.GISOverlayData.LRPGISOverlay.l == null) {
                                o.GISOverlayData = null;
                            }
                        }

                        foreach (var o in thisYearNewObs) {
                            if (f.ObservationsOther.Where(mo => mo.RowID == o.RowID).Count() > 0) {
                                ObservationOther existing = f.ObservationsOther.Where(mo => mo.RowID == o.RowID).First();
                                o.insert = existing.insert;
                                o.insertSpecified = existing.insertSpecified;
                                nop.Remove(existing);
                            }
                            nop.Add(o);
                        }
                        f.ObservationsOther = nop.ToArray();
                    }
                    else {
                        f.ObservationsOther = thisYearNewObs.ToArray();
                    }
                }
                // Copy any unsaved operations from the same field in the CurrentCropYear into the same field in the master CurrentCropYear
                if (l.ObservationsWeather != null) {
                    var thisYearNewObs = l.ObservationsWeather.Where(o => o.update).ToList();
                    if (f.ObservationsWeather != null) {
                        // Replace in the existing Operations list any rows the user may have
                        // updated directly in the new year
                        var nop = f.ObservationsWeather.ToList();
                        foreach (var o in nop) {
                            if (o.GISOverlayData != null && o.GISOverlayData.LRPGISOverlay.l == null) {
                                o.GISOverlayData = null;
                            }
                        }

                        foreach (var o in thisYearNewObs) {
                            if (f.ObservationsWeather.Where(mo => mo.RowID == o.RowID).Count() > 0) {
                                ObservationWeather existing = f.ObservationsWeather.Where(mo => mo.RowID == o.RowID).First();
                                o.insert = existing.insert;
                                o.insertSpecified = existing.insertSpecified;
                                nop.Remove(existing);
                            }
                            nop.Add(o);
                        }
                        f.ObservationsWeather = nop.ToArray();
                    }
                    else {
                        f.ObservationsWeather = thisYearNewObs.ToArray();
                    }
                }
                // Copy any unsaved operations from the same field in the CurrentCropYear into the same field in the master CurrentCropYear
                if (l.Harvests != null) {
                    // This repeats the trim on the same source harvests. After the first pass has
                    // trimmed them, it removes nothing more.
                    foreach (var h in l.Harvests) {
                        if (h.Storage != null) {
                            h.Storage = h.Storage.Where(hs => { return hs.Amount > 0; }).ToArray();
                        }
                    }

                    // Harvests use the update flag alone, with no Items or date rule.
                    var thisYearNewHarvests = l.Harvests.Where(o => o.update).ToList();
                    if (f.Harvests != null) {
                        // Replace in the existing Harvests list any rows the user may have
                        // updated directly in the new year
                        var nop = f.Harvests.ToList();

                        foreach (var h in thisYearNewHarvests) {
                            // As with operations, a matching master harvest hands its insert and
                            // insertSpecified values to the incoming harvest and is then replaced
                            // by it.
                            if (f.Harvests.Where(mo => mo.RowID == h.RowID).Count() > 0) {
                                Harvest existing = f.Harvests.Where(mo => mo.RowID == h.RowID).First();
                                h.insert = existing.insert;
                                h.insertSpecified = existing.insertSpecified;
                                nop.Remove(existing);
                            }
                            nop.Add(h);
                        }
                        f.Harvests = nop.ToArray();
                    }
                    else {
                        // Without master harvests, the updated harvests become the array with
                        // their own flags.
                        f.Harvests = thisYearNewHarvests.ToArray();
                    }
                }
            }

            // Add to the master CropYear any fields that seeded crops were transplanted from,
            // so that every transplant source field is defined there
            
            foreach (var f in thisYear.Fields) {
                // This scan covers every master field, including fields that held operations
                // before the merge. The foreach reads the array once at the start, so fields
                // appended inside the loop are not visited.
                if (f.Operations == null) {
                    continue;
                }
                // Operations with null Items, which can only be rows that were already in the
                // master, have nothing to scan and are skipped.
                foreach (var op in f.Operations) {
                    if (op.Items == null) {
                        continue;
                    }
                    // OfType keeps only the Seeding items among an operation's items. The
                    // reference check runs against thisYear.Fields as rebuilt so far, so two
                    // seedings naming the same source field add that field only once.
                    foreach (var s in op.Items.OfType<fmx201701.Seeding>()) {
                        if (s.TransplantedFromRef != null) {
                            if (thisYear.Fields.Where(fi => fi.Level2LandAndCropYearNameRef == s.TransplantedFromRef).Count() == 0 && s.TransplantedFromRef != null) {
                                var newf = thisYear.Fields.ToList();
                                var fi = new Field();
                                fi.Level2LandAndCropYearNameRef = s.TransplantedFromRef;
                                newf.Add(fi);
                                thisYear.Fields = newf.ToArray();
                            }
                        }
                    }
                }
            }
            
            // Copy any unsaved sales from the CurrentCropYear into the master CurrentCropYear
            if (currentYear.Sales != null) {
                // Sales merge at the crop-year level with the same insert-then-update scheme as
                // the field rows. Storage trimming here applies only to sales taken while the
                // master already has sales.
                var thisYearNewInserts = currentYear.Sales.Where(o => o.insert).ToList();
                if (thisYear.Sales != null) {
                    var newSales = thisYear.Sales.ToList();
                    foreach (var o in thisYearNewInserts) {
                        if (o.Storage != null) {
                            o.Storage = o.Storage.Where(hs => { return hs.Amount > 0; }).ToArray();
                        }
                        // The RowID check runs against newSales as it grows, so a repeated RowID
                        // among the inserts is added once and a master sale keeps its place.
                        if (newSales.Where(mo => mo.RowID == o.RowID).Count() == 0) {
                            newSales.Add(o);
                        }
                    }
                    thisYear.Sales = newSales.ToArray();
                }
                else {
                    // When the master year has no sales, the inserted sales are assigned untrimmed
                    // and without a RowID check.
                    thisYear.Sales = thisYearNewInserts.ToArray();
                }
            }
            if (currentYear.Sales != null) {
                // The update step runs after the inserts, so thisYear.Sales here already includes
                // the sales appended just above.
                var thisYearNewUpdates = currentYear.Sales.Where(o => o.update).ToList();
                if (thisYear.Sales != null) {
                    var newSales = thisYear.Sales.ToList();
                    
                    foreach (var o in thisYearNewUpdates) {
                        if (o.Storage != null) {
                            o.Storage = o.Storage.Where(hs => { return hs.Amount > 0; }).ToArray();
                        }
                        Sale existing = null;
                        // The lookup reads thisYear.Sales as written by the insert step, while
                        // changes go to newSales. A match hands over its insert flags and is
                        // replaced, and the updated sale is added at the end.
                        if (thisYear.Sales.Where(mo => mo.RowID == o.RowID).Count() > 0) {
                            existing = thisYear.Sales.Where(mo => mo.RowID == o.RowID).First();
                        }
                        if (existing != null) {
                            o.insert = existing.insert;
                            o.insertSpecified = existing.insertSpecified;
                            newSales.Remove(existing);
                        }
                        newSales.Add(o);
                    }
                    thisYear.Sales = newSales.ToArray();
                }
                else {
                    // With no master sales, the updated sales are assigned as they are, untrimmed.
                    thisYear.Sales = thisYearNewUpdates.ToArray();
                }
            }
            
            // The per-year setup lists start from the master crop year's arrays, or empty lists
            // when those are null. Each repeated lookup returns the same object as thisYear, and
            // that year's PerYearSetup must be non-null.
            List<SeedAndCropYear> YearSeeds;
            if (master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.SeedsAndCropYear != null)
                YearSeeds = master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.SeedsAndCropYear.ToList();
            else
                YearSeeds = new List<SeedAndCropYear>();
            List<FertilizerAndCropYear> YearFertilizers;
            if (master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.FertilizersAndCropYear != null)
                YearFertilizers = master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.FertilizersAndCropYear.ToList();
            else
                YearFertilizers = new List<FertilizerAndCropYear>();
            List<PesticideAndCropYear> YearPesticides;
            if (master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.PesticidesAndCropYear != null)
                YearPesticides = master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.PesticidesAndCropYear.ToList();
            else
                YearPesticides = new List<PesticideAndCropYear>();
            List<ManureAndCropYear> YearManure;
            if (master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.ManureAndCropYear != null)
                YearManure = master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.ManureAndCropYear.ToList();
            else
                YearManure = new List<ManureAndCropYear>();
            List<OtherInputAndCropYear> YearOtherInputs;
            if (master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.OtherInputsAndCropYear != null)
                YearOtherInputs = master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.OtherInputsAndCropYear.ToList();
            else
                YearOtherInputs = new List<OtherInputAndCropYear>();
            List<CropAndCropYear> YearCrops;
            if (master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.CropsAndCropYear != null)
                YearCrops = master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.CropsAndCropYear.ToList();
            else
                YearCrops = new List<CropAndCropYear>();
            List<Level2LandAndCropYear> YearLevel2Land;
            if (master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.Level2LandAndCropYear != null)
                YearLevel2Land = master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.Level2LandAndCropYear.ToList();
            else
                YearLevel2Land = new List<Level2LandAndCropYear>();
            List<EquipmentAndCropYear> YearEquipment;
            if (master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.EquipmentAndCropYear != null)
                YearEquipment = master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.EquipmentAndCropYear.ToList();
            else
                YearEquipment = new List<EquipmentAndCropYear>();
            List<LabourAndCropYear> YearLabour;
            if (master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.LabourAndCropYear != null)
                YearLabour = master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.LabourAndCropYear.ToList();
            else
                YearLabour = new List<LabourAndCropYear>();
            List<Level1LandAndCropYear> YearLevel1Land;
            if (master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.Level1LandAndCropYear != null)
                YearLevel1Land = master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.Level1LandAndCropYear.ToList();
            else
                YearLevel1Land = new List<Level1LandAndCropYear>();
            List<StorageAndCropYear> YearStorage;
            if (master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.StorageAndCropYear != null)
                YearStorage = master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.StorageAndCropYear.ToList();
            else
                YearStorage = new List<StorageAndCropYear>();

            // Add ANY year data not already in the master file
            YearFertilizers.AddRange(currentYear.PerYearSetup.FertilizersAndCropYear.Where((i) => { return u.IsUsed(i, this, year) && !masterNF.Defines(i, year); }));
            // The per-year entries use the year-aware IsUsed and Defines overloads.
            // currentYear.PerYearSetup and each of its arrays read here must be non-null.
            YearSeeds.AddRange(currentYear.PerYearSetup.SeedsAndCropYear.Where((i) => { return u.IsUsed(i, this, year) && !masterNF.Defines(i, year); }));
            YearPesticides.AddRange(currentYear.PerYearSetup.PesticidesAndCropYear.Where((i) => { return u.IsUsed(i, this, year) && !masterNF.Defines(i, year); }));
            YearManure.AddRange(currentYear.PerYearSetup.ManureAndCropYear.Where((i) => { return u.IsUsed(i, this, year) && !masterNF.Defines(i, year); }));
            YearOtherInputs.AddRange(currentYear.PerYearSetup.OtherInputsAndCropYear.Where((i) => { return u.IsUsed(i, this, year) && !masterNF.Defines(i, year); }));
            YearCrops.AddRange(currentYear.PerYearSetup.CropsAndCropYear.Where((i) => { return u.IsUsed(i, this, year) && !masterNF.Defines(i, year); }));
            // Level2Land per-year entries also need a master field in that year whose
            // Level2LandAndCropYearNameRef equals the entry's Level2LandNameRef. This step must
            // therefore follow the field merge and transplant steps that create those fields.
            // Example: an entry for land L is used and not defined, but no master field refers to
            // L, so it is skipped.
            YearLevel2Land.AddRange(currentYear.PerYearSetup.Level2LandAndCropYear.Where((i) => { 
                return u.IsUsed(i, this, year) && !masterNF.Defines(i, year) && 
                    master.CropYears.Where((cy) => { return cy.Year == year; }).First().Fields.Where((f) => { return f.Level2LandAndCropYearNameRef == i.Level2LandNameRef; }).Count() > 0; 
            }));
            YearEquipment.AddRange(currentYear.PerYearSetup.EquipmentAndCropYear.Where((i) => { return u.IsUsed(i, this, year) && !masterNF.Defines(i, year); }));
            YearLabour.AddRange(currentYear.PerYearSetup.LabourAndCropYear.Where((i) => { return u.IsUsed(i, this, year) && !masterNF.Defines(i, year); }));
            YearLevel1Land.AddRange(currentYear.PerYearSetup.Level1LandAndCropYear.Where((i) => { return u.IsUsed(i, this, year) && !masterNF.Defines(i, year); }));
            YearStorage.AddRange(currentYear.PerYearSetup.StorageAndCropYear.Where((i) => { return u.IsUsed(i, this, year) && !masterNF.Defines(i, year); }));

            // Each write replaces one per-year array on the master year, the same object that
            // received the fields and sales above.
            master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.FertilizersAndCropYear = YearFertilizers.ToArray();
            master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.SeedsAndCropYear = YearSeeds.ToArray();
            master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.PesticidesAndCropYear = YearPesticides.ToArray();
            master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.ManureAndCropYear = YearManure.ToArray();
            master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.OtherInputsAndCropYear = YearOtherInputs.ToArray();
            master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.CropsAndCropYear = YearCrops.ToArray();
            master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.Level2LandAndCropYear = YearLevel2Land.ToArray();
            master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.EquipmentAndCropYear = YearEquipment.ToArray();
            master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.LabourAndCropYear = YearLabour.ToArray();
            master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.Level1LandAndCropYear = YearLevel1Land.ToArray();
            master.CropYears.Where((cye) => { return cye.Year == year; }).First().PerYearSetup.StorageAndCropYear = YearStorage.ToArray();

        }
    }
}
