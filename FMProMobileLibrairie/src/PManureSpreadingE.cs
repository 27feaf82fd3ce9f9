/*
 * Presents one ManureSpreading model and its parent Operation as a screen made of generic UI
 * elements. There is an edit view that lists the manure entries plus machine setting, application
 * method and notes fields, and a delete view that offers checkboxes. BuildTable clears the shared
 * root and rebuilds every section from the model, then hooks EntryEnded handlers that write field
 * values back into the model. Adding, removing or renaming a manure, and finishing an edit in a
 * field, mark the parent operation as updated. The model and parent must be set, through the
 * two-argument constructor or Init, before BuildTable, because it reads both.
 */
using FMProXml.fmx201701;
using System.Collections.Generic;
using System.Linq;

namespace FMProMobileLibrairie
{
    /// <summary>
    /// The type parameters are the concrete element types supplied by the hosting UI, and each
    /// carries a new() constraint so the class can create them itself.
    /// </summary>
    public class PManureSpreadingE<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, validatedentryelement, stringelementglassbutton, messagebox, manureelement, checkboxelement, multilinesection>
         where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
         where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
         where portableviewcontroller : IPortableViewController<rootelement>, new()
         where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
         where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
         where radioelement : element, IRadioElement, new()
         where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new()
         where calculatedstringelement : element, ICalculatedStringElement<section, portableviewcontroller, dismissablerootelement>, new()
         where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
         where radiogroup : IRadioGroup, new()
         where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
         where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
         where messagebox : IMessageBox, new() 
         where manureelement : IManureElement<rootelement, PManureE<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, stringelementglassbutton, messagebox>.UpdateAManure, PManureE<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, stringelementglassbutton, messagebox>.RemoveAManure, portableviewcontroller>, new()
         where checkboxelement : element, ICheckboxElement<section>, new()
         where multilinesection : section, IMultilineSection<element>, new()
    {
        // MODEL
        private ManureSpreading m;

        // PARENT MODEL
        private Operation o;

        // INPUTS OF THIS SCREEN
        private validatedentryelement applicationMethod;
        // Like the other inputs, this is replaced on every BuildTable, so its handlers are
        // attached to the fresh instance each time.
        private multilinesection notes;
        private validatedentryelement machineSetting;

        // CONTROLLER
        private rootelement r;
        #region controller

        // Empties the root before handing control back through the view controller.
        public void Cancel()
        {
            r.Clear();
            r.myViewController.DeactivateController(true);
        }

        // Returns a callback that creates a manure named by the caller via InputUtility.NewManure,
        // adds it to the model and rebuilds the list so the new entry shows in its sorted place.
        public AddOperationInput Nouveau()
        {
            return new AddOperationInput((string inputName) =>
            {
                ManureSpreadingManure m = InputUtility.NewManure(inputName);
                this.m.AddManureSpreadingManure(m);

                // UPDATE
                this.BuildTable();
            });
        }

        // The table is rebuilt before SelectedActivated so the lookup by ManureAndCropYearNameRef
        // finds the newly created element in the current root.
        void AddManure()
        {
            ManureSpreadingManure m = InputUtility.DefaultManure();
            this.m.AddManureSpreadingManure(m);

            BuildTable();
            r.SelectedActivated(m.ManureAndCropYearNameRef);

            OperationUpdated();
        }

        // Used by each manure element's remove callback and by the delete view's Delete action;
        // the rebuild always restores the edit view.
        void RemoveManure(ManureSpreadingManure fe)
        {
            this.m.RemoveManureSpreadingManure(fe);

            BuildTable();

            OperationUpdated();
        }

        // Keeps the list caption in step with the manure's name reference after it is edited.
        void UpdateManure(PManureE<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, stringelementglassbutton, messagebox> fe)
        {
            fe.Caption = fe.ManureSpreadingManure.ManureAndCropYearNameRef;

            OperationUpdated();
        }

        // Both flags are set because, with XmlSerializer, a value whose Specified flag is false is
        // left out of the output.
        private void OperationUpdated()
        {
            this.o.update = true;
            this.o.updateSpecified = true;
        }
        
        // Values reach the model only when editing of a field ends, not on each keystroke.
        public void BuildValidateAndSaveDelegate()
        {
            // EVENT: ON LEAVE
            this.applicationMethod.EntryEnded += (sender, e) =>
            {
                this.m.ApplicationMethod = this.applicationMethod.Value;
                OperationUpdated();
            };

            // EVENT: ON LEAVE
            this.machineSetting.EntryEnded += (sender, e) =>
            {
                this.m.MachineSetting = this.machineSetting.Value;
                OperationUpdated();
            };

            this.notes.EntryEnded += (object sender, System.EventArgs e) =>
            {
                this.m.Notes = this.notes.Value;
                OperationUpdated();
            };
        }

        public void BuildTable()
        {
            // CLEAR
            r.Clear();

            // MANURE
            List<manureelement> allFertilizer = new List<manureelement>();

            // A null Manure collection yields an empty section rather than an error.
            if (m.Manure != null)
            {
                foreach (ManureSpreadingManure mm in m.Manure.OrderBy(mm => mm.ManureAndCropYearNameRef))
                {
                    // For a reference type the default is null, so a new instance is created; for
                    // a value type the default value itself is used.
                    manureelement me = default(manureelement) != null ? default(manureelement) : new manureelement();
                    // Requires the parent operation to have TotalAreaUnit with an Item; the manure
                    // element gets the update and remove callbacks of this screen.
                    me.Init(mm, m, true, UpdateManure, RemoveManure, o.TotalAreaUnit.Item.Value);
                    // The controller is copied at build time, so myViewController must be set
                    // before BuildTable for the manure elements to receive it.
                    me.myViewController = this.myViewController;

                    allFertilizer.Add(me);
                }
            }
            
            manureelement[] allf = allFertilizer.ToArray();

            section allfSection = default(section) != null ? default(section) : new section();

            // The caption appears only when there are entries, but the section is added even when
            // it is empty.
            if (allf.Length > 0)
            {
                allfSection.Caption = strings.Get("ExistingInputs");
            }
            foreach (manureelement f in allf)
            {
                allfSection.Add(f.GetRootElement());
            }
            r.Add(allfSection);

            // Input - ApplicationMethod
            this.applicationMethod = default(validatedentryelement) != null ? default(validatedentryelement) : new validatedentryelement();
			this.applicationMethod.Init(strings.Get("ApplicationMethod"), m.ApplicationMethod, 1, 30, false, true);

            // Input - MachineSetting
            this.machineSetting = default(validatedentryelement) != null ? default(validatedentryelement) : new validatedentryelement();
            this.machineSetting.Init(strings.Get("MachineSetting"), m.MachineSetting, 1, 30, false, true);
            
            // Input - Notes
            this.notes = default(multilinesection) != null ? default(multilinesection) : new multilinesection();
            this.notes.Init(strings.Get("Notes"), m.Notes, 1, 32767, Settings.multilineMaxLine, false, true);
            
            // SECTION
            section s = default(section) != null ? default(section) : new section();
            // This section holds only a heading; the field sections added after it appear beneath
            // it.
            s.Caption = strings.Get("ManureSpreading");

            r.Add(s);
            
            r.Add(this.machineSetting.GetSection());
            r.Add(this.applicationMethod.GetSection());
            r.Add(this.notes);

            // Must run after the three inputs are recreated above, or the handlers would attach to
            // the previous instances.
            this.BuildValidateAndSaveDelegate();

            // In the edit view the delete count is the number of manure entries, read live from
            // the section.
            r.GetDeleteCount = () => allfSection.Count;
        }

        // Builds the delete view lazily. The root is cleared and refilled with checkboxes and
        // read-only copies of the fields, and the root's Delete and GetDeleteCount are replaced.
        public RootElementDelegate<rootelement> BuildTableDelete()
        {
            return () =>
            {
                r.Clear();

                // MANURE
                List<checkboxelement> allFertilizer = new List<checkboxelement>();

                if (m.Manure != null)
                {
                    foreach (ManureSpreadingManure mm in m.Manure.OrderBy(mm => mm.ManureAndCropYearNameRef))
                    {
                        checkboxelement me = default(checkboxelement) != null ? default(checkboxelement) : new checkboxelement();
                        // Label shows the rate per area. For example, Amount 500 and Area 8 gives
                        // 62.5, shown as "Name (62.5 unit/areaunit)". An Area of zero or less
                        // shows 0 instead of dividing.
                        me.Init(mm.ManureAndCropYearNameRef + " (" + System.Math.Round((mm.Area > 0 ? mm.Amount / mm.Area : 0), 2) + " " + mm.AmountUnit + "/" + o.TotalAreaUnit + ")", false, mm);

                        allFertilizer.Add(me);
                    }
                }

                checkboxelement[] allferts = allFertilizer.ToArray();

                // SECTION
                section section = default(section) != null ? default(section) : new section();

                if (allferts.Length > 0)
                {
                    section.Caption = strings.Get("ExistingInputs");
                }
                foreach (checkboxelement fert in allferts)
                {
                    section.Add(fert);
                }

                r.Add(section);

                stringelement sApplicationMethod = default(stringelement) != null ? default(stringelement) : new stringelement();
                stringelement sMachineSetting = default(stringelement) != null ? default(stringelement) : new stringelement();
                multilinesection sNotes = default(multilinesection) != null ? default(multilinesection) : new multilinesection();

                // INITIALIZE
                sApplicationMethod.Init(strings.Get("ApplicationMethod").ToUpper(), m.ApplicationMethod);
                sMachineSetting.Init(strings.Get("MachineSetting").ToUpper(), m.MachineSetting);
                // Same limits as the edit view, but the final flag is false.
                sNotes.Init(strings.Get("Notes"), m.Notes, 1, 32767, FMProMobileLibrairie.Settings.multilineMaxLine, false, false);

                // NEW SECTION
                section s = default(section) != null ? default(section) : new section();
                s.Caption = strings.Get("ManureSpreading");
                r.Add(s);

                r.Add(sMachineSetting.GetSection());
                r.Add(sApplicationMethod.GetSection());
                r.Add(sNotes);

                // DELETE
                this.r.Delete = () =>
                {
                    foreach (checkboxelement fert in allferts)
                    {
                        if (fert.Value)
                        {
                            RemoveManure(fert.GetManureSpreadingManure());
                        }
                    }
                };

                // Counts only the checkboxes that are currently ticked, and is evaluated each time
                // it is called.
                this.r.GetDeleteCount = () => allferts.Where(x => x.Value).Count();

                return r;
            };
        }
        #endregion

        #region constructor
        // Ready for BuildTable once a view controller is assigned.
        public PManureSpreadingE(ManureSpreading fe, Operation parent)
        {
            this.r = default(rootelement) != null ? default(rootelement) : new rootelement();
            this.m = fe;
            this.o = parent;

            r.Caption = strings.Get("ManureSpreading");
            r.CanEdit = true;
        }

        // Creates only the root; Init must follow before BuildTable, which needs the model and
        // parent.
        public PManureSpreadingE()
        {
            this.r = default(rootelement) != null ? default(rootelement) : new rootelement();
        }

        // Sets the same state as the two-argument constructor and can be used to retarget this
        // instance to another model.
        public void Init(ManureSpreading fe, Operation parent)
        {
            this.m = fe;
            this.o = parent;

            r.Caption = strings.Get("ManureSpreading");
            r.CanEdit = true;
        }
        #endregion

        #region get la racine
        // The same root instance is returned for the life of this object; rebuilds replace its
        // contents, not the root itself.
        public rootelement GetRootElement()
        {
            return r;
        }

        #endregion

        #region IRootElement
        // Stored on the root, so it survives rebuilds and is handed to each manure element when
        // the table is built.
        public portableviewcontroller myViewController
        {
            get { return r.myViewController; }
            set { r.myViewController = value; }
        }

        public string Caption
        {
            get { return r.Caption; }
            set { r.Caption = value; }
        }
        #endregion

    }
}
