/*
 * Manages the seeding screen of an operation. It holds the Seeding s, its owning Operation o and
 * the root element r that the user sees. Field edits are written straight into the seeding by
 * EntryEnded and UnitSelected handlers, and each handler then calls OperationUpdated to flag the
 * operation as changed. Adding and removing seeds changes the seeding first and then calls
 * BuildTable. BuildTableDelete returns a delegate that replaces the screen with one checkbox per
 * seed and wires the removal actions. Both s and o must be set, through the two-argument
 * constructor or through Init, before any handler or delegate runs.
 */
namespace FMProMobileLibrairie
{
    using FMProXml.fmx201701;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    public partial class PortableSeedingElement<
        rootelement,
        element,
        view,
        section,
        portableviewcontroller,
        stringelement,
        inputnamerefelement,
        uiview,
        radioelement,
        numericelement,
        calculatedstringelement,
        dismissablerootelement,
        radiogroup,
        validatedentryelement,
        stringelementglassbutton,
        messagebox,
        seedelement,
        checkboxelement,
        multilinesection
    >
        where rootelement : element, IRootElement<view,section,portableviewcontroller,stringelement,rootelement>, new()
        where section : ISection<element,uiview>, System.Collections.IEnumerable, new()
        where portableviewcontroller : IPortableViewController<rootelement>, new()
        where stringelement : element, IStringElement<element,section,portableviewcontroller,dismissablerootelement>, new()
        where inputnamerefelement : IInputNameRefElement<element,section>, IRootElement<view,section,portableviewcontroller,stringelement,rootelement>, new()
        where radioelement : element, IRadioElement, new()
        where numericelement : element, INumericElementUnit<element,section,portableviewcontroller,dismissablerootelement,stringelement,stringelementglassbutton>, new()
        where calculatedstringelement : element, ICalculatedStringElement<section,portableviewcontroller,dismissablerootelement>, new()
        where dismissablerootelement : IDismissableRootElement<radiogroup,section,element>, new()
        where radiogroup : IRadioGroup, new()
        where validatedentryelement : element, IValidatedEntryElement<element,section>, new()
        where stringelementglassbutton : element, IStringElement<element,section,portableviewcontroller,dismissablerootelement>, new()
        where messagebox : IMessageBox, new()
        where seedelement : ISeedElement<rootelement,PortableSeedElement<rootelement,element,view,section,portableviewcontroller,stringelement,inputnamerefelement,uiview,radioelement,numericelement,calculatedstringelement,dismissablerootelement,radiogroup,validatedentryelement,stringelementglassbutton,messagebox>.UpdateASeed,PortableSeedElement<rootelement,element,view,section,portableviewcontroller,stringelement,inputnamerefelement,uiview,radioelement,numericelement,calculatedstringelement,dismissablerootelement,radiogroup,validatedentryelement,stringelementglassbutton,messagebox>.RemoveASeed,portableviewcontroller>, new()
        where checkboxelement : element, ICheckboxElement<section>, new()
        where multilinesection : section, IMultilineSection<element>, new()
    {
        private Seeding s;
        private Operation o;
        private multilinesection notes;
        private validatedentryelement seedBed;
        private numericelement seedDepth;
        private DistanceUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview> seedDepthUnit;
        private numericelement seedSpacing;
        private DistanceUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview> seedSpacingUnit;
        private numericelement rowSpacing;
        private DistanceUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview> rowSpacingUnit;
        private rootelement r;
        public void Cancel() {
            // Nothing is rolled back here. Every field handler has already written its value into
            // the seeding when its entry ended, so cancelling only closes the screen.
            r.Clear();
            r.myViewController.DeactivateController(true);
        }
        public void BuildValidateAndSaveDelegate() {
            /** SEED BED **/
            seedBed.EntryEnded += (object param0, EventArgs param1) => {
                // There is no separate save step. Each value goes into the seeding as soon as its
                // entry ends. These handlers need the elements to exist, and each call to this
                // method adds another copy of every handler.
                s.SeedBed = seedBed.Value;
                OperationUpdated();
            };
            
            /** SEED DEPTH **/
            seedDepth.EntryEnded += (object param0, EventArgs param1) => {
                // The depth number and its unit are stored apart. Changing the unit later only
                // replaces the unit item, and the stored number is kept as entered, with no
                // conversion.
                s.SeedDepth = seedDepth.decimalValue;
                OperationUpdated();
            };
            seedDepthUnit.UnitSelected += ()=> {
                // The distance unit holder may be absent on a seeding, so it is created on first
                // use before its Item is set. The same applies to seed spacing and row spacing.
                if (s.SeedDepthUnit == null) {
                    s.SeedDepthUnit = new AnyDistance();
                }
                s.SeedDepthUnit.Item = seedDepthUnit.UnitValue;
                OperationUpdated();
            };
            /** SEED SPACING **/
            seedSpacing.EntryEnded += (object param0, EventArgs param1) => {
                // Spacing follows the same pattern as depth: the number here, and the unit in the
                // UnitSelected handler below.
                s.SeedSpacing = seedSpacing.decimalValue;
                OperationUpdated();
            };
            seedSpacingUnit.UnitSelected += ()=> {
                if (s.SeedSpacingUnit == null) {
                    s.SeedSpacingUnit = new AnyDistance();
                }
                s.SeedSpacingUnit.Item = seedSpacingUnit.UnitValue;
                OperationUpdated();
            };
            /** ROW SPACING **/
            rowSpacing.EntryEnded += (object param0, EventArgs param1) => {
                s.RowSpacing = rowSpacing.decimalValue;
                OperationUpdated();
            };
            rowSpacingUnit.UnitSelected += ()=> {
                if (s.RowSpacingUnit == null) {
                    s.RowSpacingUnit = new AnyDistance();
                }
                s.RowSpacingUnit.Item = rowSpacingUnit.UnitValue;
                OperationUpdated();
            };
            /** NOTES **/
            notes.EntryEnded += (object param0, EventArgs param1) => {
                 // The whole multiline value is stored each time entry ends, replacing any earlier
                 // notes.
                 s.Notes = notes.Value;
                 OperationUpdated();
            };
        }
        
        public AddOperationInput Nouveau() {            
            // Adds a seed named by the chosen input and rebuilds the list. Unlike AddSeed, this
            // path does not mark the operation as updated.
            return new AddOperationInput( inputName => { 
                                           // The callback gets the chosen input name and creates
                                           // the seed from it. The seed is added to s before
                                           // BuildTable is called, so BuildTable sees the new
                                           // seed.
                                           var ss = InputUtility.NewSeed(inputName);
                                           s.AddSeedingSeed(ss);
                                           BuildTable();
                                         } );
        }
        private void AddSeed() {
            // The screen is rebuilt before the new seed is activated by name, so the element to
            // open exists in the table.
            var ss = InputUtility.DefaultSeed();
            s.AddSeedingSeed(ss);
            BuildTable();
            r.SelectedActivated(ss.GetSeedName());
            OperationUpdated();
        }
        private void RemoveSeed(SeedingSeed se) {
            // The seed leaves the seeding before BuildTable runs, so BuildTable works from the
            // reduced list.
            s.RemoveSeedingSeed(se);
            BuildTable();
            OperationUpdated();
        }
        private void UpdateSeed(PortableSeedElement<rootelement,element,view,section,portableviewcontroller,stringelement,inputnamerefelement,uiview,radioelement,numericelement,calculatedstringelement,dismissablerootelement,radiogroup,validatedentryelement,stringelementglassbutton,messagebox> se) {
            // The caption follows the seed name, so a renamed seed shows its new name in the list.
            se.Caption = se.SeedingSeed.GetSeedName();
            OperationUpdated();
        }
        private void OperationUpdated() {
            // updateSpecified must be set along with update; otherwise the update flag is treated
            // as not present.
            o.update = true;
            o.updateSpecified = true;
        }
        
        public RootElementDelegate<rootelement> BuildTableDelete() {
            // Builds the delete screen with one checkbox per seed. Without seeds nothing is built
            // and the screen is left as it was.
            return new RootElementDelegate<rootelement>(() => {
                // A new section and new unticked checkboxes are made on every call, so ticks from
                // an earlier opening are not carried over.
                section allse = new section();
                /* LINE PARTIE */
                if (s.Seeds != null) {
                    allse.Caption = strings.Get("Seed");
                    // Each checkbox keeps its SeedingSeed, which is how a ticked box is mapped
                    // back to the seed to remove. ToArray takes a snapshot, so later removals from
                    // s.Seeds do not change alls.
                    checkboxelement[] alls = s.Seeds.Select(ss => {
                                                          var se = new checkboxelement();
                                                          se.Init(ss.GetSeedName(), false, ss);
                                                          return se;
                    }).ToArray();
                    foreach (var se in alls) allse.Add(se);            
                    // The old screen content is cleared only on this path, after seeds are known
                    // to exist.
                    r.Clear();
                    r.Add(allse);
                    
                    var owb = new stringelementglassbutton();
                    owb.Init("Remove ...",() => {
                                                // allse.Count counts the checkboxes. With only one
                                                // seed there is nothing to choose between, so that
                                                // seed is checked and removed directly.
                                                if ( allse.Count > 1 ) {
                                                    // For example, with three seeds and the second one
                                                    // ticked, only the second is removed here. Its box
                                                    // stays ticked in alls, so the check further down
                                                    // finds one ticked box and removes nothing more.
                                                    foreach (var se in alls) {
                                                        if (se.Value) {
                                                            RemoveSeed(se.GetSeedingSeed());
                                                        }
                                                    }
                                                    
                                                } else if (alls.Length > 0) {
                                                    // The box is ticked before the seed is removed. The
                                                    // later check then counts one ticked box and does
                                                    // not remove the seed a second time.
                                                    alls[0].Value = true;
                                                    RemoveSeed(alls[0].GetSeedingSeed());
                                                }
                                                // When the user pressed Remove with nothing checked
                                                // while seeds remain, the first seed is removed
                                                // instead.
                                                if (alls.Where(al => al.Value).Count() == 0 && s.Seeds.Count() > 0) {
                                                    alls[0].Value = true;
                                                    RemoveSeed(alls[0].GetSeedingSeed());
                                                }
                                                // The caption is emptied once the removals finish,
                                                // whichever branch ran.
                                                r.Caption = "";
                                            });
    
                    // The button gets its own section, added after the checkbox section, so it
                    // shows below the list.
                    section last = new section();
                    r.Add(last);
                    last.Add(owb);
                    // The menu's Delete removes the ticked seeds, and is enabled once one is ticked.
                    r.Delete = () => { foreach (var se in alls.Where(al => al.Value)) RemoveSeed(se.GetSeedingSeed()); };
                    // Both lambdas read the boxes' Value at the time they are called, not at build
                    // time, so they follow the user's latest ticks.
                    r.GetDeleteCount = () => alls.Count(al => al.Value);
                    
                } 
                return r;
            });
        }
        
        public PortableSeedingElement(Seeding se, Operation parent) {
            // Sets the seeding, the operation and the caption in one step, but leaves CanEdit as
            // the root element's default, unlike Init.
            r = new rootelement();
            s = se;
            o = parent;
            r.Caption = strings.Get("Seeding");
        }
        public PortableSeedingElement() {
            // Leaves s and o unset. Init has to follow before anything that dereferences them
            // runs.
            r = new rootelement();
        }
        public void Init(Seeding se, Operation parent) {
            s = se;
            o = parent;
            r.Caption = strings.Get("Seeding");
            // Init also allows editing on the root element, which the two-argument constructor
            // does not do.
            r.CanEdit = true;
        }
        
        
        // Getters Setters
        public rootelement GetRootElement() {
            return r;
        }
        public portableviewcontroller myViewController
        {
            // Only forwards to the root element, so Cancel deactivates whichever controller was
            // assigned through this property.
            get { return r.myViewController; }
            set { r.myViewController = value; }
        }
        public string Caption {
            get { return r.Caption; }
            set { r.Caption = value; }
        }
    }
}
