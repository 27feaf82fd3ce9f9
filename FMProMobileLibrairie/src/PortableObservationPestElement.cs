/*
 * Edits one pest observation for the current field as a table of UI elements built on a root
 * element. The constructor deep-clones the incoming observation, so every edit goes to the copy
 * `o` while `oOriginal` keeps the instance stored in the field. BuildTable rebuilds the whole
 * table from `o` and then wires editor events that write changes straight back into `o`. The save
 * delegate validates, copies the editor values into `o`, and swaps it into the field's observation
 * array in place of `oOriginal`. After that it clones again, so later edits go to a fresh copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace FMProMobileLibrairie
{
    public partial class PortableObservationPestElement<rootelement, element, view, section, portableviewcontroller, stringelement, uiview, undefineddatetimeelement, datetimeelement, validatedentryelement, messagebox, pestelement, inputnamerefelement, radioelement, stringelementglassbutton, gisfarmviewelement, imagesection, stringelementimage, checkboxelement, multilinesection, sectionChamp, dismissablerootelement>
        where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
        where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
        where portableviewcontroller : IPortableViewController<rootelement>, new()
        where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where undefineddatetimeelement : element, IUndefinedDateTimeElement<datetimeelement, portableviewcontroller, section>, new()
        where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
        where messagebox : IMessageBox, new()
        where pestelement : IPestElement<rootelement, PortablePestElement<rootelement, element, view, section, portableviewcontroller, stringelement, uiview, inputnamerefelement, radioelement, validatedentryelement, messagebox, stringelementglassbutton, dismissablerootelement>.UpdateAPest, PortablePestElement<rootelement, element, view, section, portableviewcontroller, stringelement, uiview, inputnamerefelement, radioelement, validatedentryelement, messagebox, stringelementglassbutton, dismissablerootelement>.RemoveAPest, portableviewcontroller>, new()
        where inputnamerefelement : IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, IInputNameRefElement<element, section>, new()
        where radioelement : IRadioElement, element, new()
        where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where gisfarmviewelement : element, IGISFarmViewElement, new()
        where imagesection : section, IImageSection<portableviewcontroller>, new()
        where stringelementimage : element, IStringElementImage<element, portableviewcontroller>, new()
        where checkboxelement : element, ICheckboxElement<section>, new()
        where multilinesection : section, IMultilineSection<element>, new()
        where sectionChamp : section, new()
    {
        protected ObservationPest o;
        private ObservationPest oOriginal;
        private rootelement r;
        private undefineddatetimeelement date;
        private multilinesection notes;
        private validatedentryelement cropgrowthstage;
        private messagebox mb;
        private imagesection Image;

        public AddOperationInput Nouveau()
        {
            // Returns a callback for the add-input flow: it builds a pest from the entered name,
            // adds it to the working copy and redraws the table.
            return
                new AddOperationInput((string inputName) =>
                {
                    PestObserved p = InputUtility.NewPest(inputName);
                    o.AddPest(p);

                    BuildTable();
                });
        }

        private void AddPest()
        {
            // Adds a default pest, redraws the table and then selects the new pest's entry by its
            // name reference so the user can edit it at once.
            PestObserved p = InputUtility.DefaultPest();
            o.AddPest(p);

            BuildTable();

            r.SelectedActivated(p.PestNameRef);

            ObservationPestUpdated();


        }

        private void RemovePest(PestObserved pestObserved)
        {
            // Called by a pest element's remove callback; the table is rebuilt so the removed
            // pest's element disappears.
            o.RemovePest(pestObserved);

            BuildTable();
            ObservationPestUpdated();

        }

        private void UpdatePest(PortablePestElement<rootelement, element, view, section, portableviewcontroller, stringelement, uiview, inputnamerefelement, radioelement, validatedentryelement, messagebox, stringelementglassbutton, dismissablerootelement> pel)
        {
            // Keeps the pest element's caption in step with the pest name after the user changes
            // it.
            pel.Caption = pel.ObservationPestPest.PestNameRef;

            ObservationPestUpdated();

        }

        public void DeleteObservationPest()
        {
            // Locates the stored field the same way as the save delegate; First throws if no crop
            // year or field matches the current settings.
            CropYear cy = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
            Field l = cy.Fields.Where(f => f.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
            // The array is copied to a list so an entry can be removed, then written back as a new
            // array.
            var observationPests = l.ObservationsPest.ToList();
            // Removes the stored instance, not the working copy, because only `oOriginal` is in
            // the field's array.
            observationPests.Remove(oOriginal);
            l.ObservationsPest = observationPests.ToArray();

            r.Clear();
        }

        public void DeletePhoto()
        {
            // Redrawing without an image drops the image section from the table.
            o.Image = null;

            BuildTable();
            r.myViewController.ReloadData();
        }

        public void GetPhoto()
        {
            // Takes the image bytes the view controller holds and shows them in a rebuilt image
            // section.
            o.Image = r.myViewController.ImageByte;

            BuildTable();
            r.myViewController.ReloadData();
        }

        public void Cancel()
        {
            // Edits live only in the clone `o`, so closing without saving leaves the field's
            // stored observation unchanged.
            r.Clear();

            r.myViewController.DeactivateController(true);
        }

        private bool Validate()
        {
            // Checks the notes first and stops at the first failure, so the crop growth stage is
            // not checked when the notes are invalid.
            if (!notes.Validate()) return false;
            if (!cropgrowthstage.Validate()) return false;

            return true;
        }

        private void Save()
        {
            // Copies the editor values into the working copy; the event handlers do the same as
            // each edit ends, so this also catches values whose events have not fired.
            o.Date = date.DateValue;
            o.CropGrowthStage = cropgrowthstage.Value;
            o.Notes = notes.Value;

            ObservationPestUpdated();
        }

        public SaveDelegate ValiderEtSauvegarder()
        {
            // The `close` flag decides whether the editor closes after a successful save; the
            // return value tells the caller whether validation passed.
            SaveDelegate del = delegate(bool close)
                {
                    if (Validate())
                    {
                        Save();
                        CropYear cy = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
                        Field l = cy.Fields.Where(f => f.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
                        var lObservationsPest = l.ObservationsPest.ToList();
                        // A new observation has no entry with its RowID yet, so it is appended;
                        // otherwise the stored instance is replaced by the edited copy.
                        if (lObservationsPest.Where(ob => ob.RowID == o.RowID).Count() == 0)
                        {
                            lObservationsPest.Add(o);
                            l.ObservationsPest = lObservationsPest.ToArray();
                            // The saved copy becomes the stored original, and a new clone takes
                            // further edits, so edits after a save do not touch the stored data
                            // until the next save.
                            oOriginal = o;
                            o = Clone.DeepClone<ObservationPest>(oOriginal);
                        }
                        else
                        {
                            // remove, add, set, clear original and clone again
                            lObservationsPest.Remove(oOriginal);
                            lObservationsPest.Add(o);
                            l.ObservationsPest = lObservationsPest.ToArray();
                            oOriginal = o;
                            o = Clone.DeepClone<ObservationPest>(oOriginal);
                        }

                        if (close)
                        {
                            r.Clear();

                            r.myViewController.DeactivateController(true);
                        }

                        return true;
                    }

                    return false;
                };

            return del;

        }

        private void ObservationPestUpdated()
        {
            // Marks the working copy as changed; the paired Specified flag follows the
            // XmlSerializer convention that decides whether `update` is written out.
            o.update = true; o.updateSpecified = true;
        }

        public void BuildValidateAndSaveDelegate()
        {
            // Handlers attach to the editor instances that BuildTable just created, so each
            // rebuild wires the new editors.
            date.DateSelected +=
                delegate(datetimeelement obj)
                {
                    o.Date = date.DateValue;
                    this.ObservationPestUpdated();
                };

            cropgrowthstage.EntryEnded +=
                delegate(object obj, EventArgs e)
                {
                    o.CropGrowthStage = cropgrowthstage.Value;
                    this.ObservationPestUpdated();
                };

            notes.EntryEnded +=
                delegate(object obj, EventArgs e)
                {
                    o.Notes = notes.Value;
                    this.ObservationPestUpdated();
                };

        }

        public void BuildTable()
        {
            // The table is always rebuilt from scratch, so every change to `o` is shown by calling
            // this again.
            r.Clear();
            r.Caption = "";

            // An empty leading section is added before the pest list.
            r.Add(new sectionChamp());

            List<pestelement> lPestElement = new List<pestelement>();
            if (o.Pests != null)
            {
                // Pests are listed sorted by name reference; UpdatePest and RemovePest are passed
                // in so pest elements can report edits and removals back here.
                foreach (PestObserved pe in o.Pests.OrderBy(p => p.PestNameRef))
                {
                    pestelement pestElement = new pestelement();
                    pestElement.Init(pe, o, true, UpdatePest, RemovePest);
                    pestElement.myViewController = this.r.myViewController;

                    lPestElement.Add(pestElement);
                }
            }

            pestelement[] allp = lPestElement.ToArray();
            section allpe = new section();

            // The header is set only when there is at least one pest, so an empty list shows an
            // untitled section.
            if (allp.Length > 0)
                allpe.Caption = strings.Get("ExistingPests");

            foreach (pestelement p in allp)
            {
                allpe.Add(p.GetRootElement());
            }

            r.Add(allpe);

            if (Settings.CurrentFieldHasGeometry())
            {
                // A GIS overlay is created with sampling points only the first time the map is
                // shown for an observation that has none.
                if (o.GISOverlayData == null)
                {
                    o.GISOverlayData = new GISOverlay();
                    o.GISOverlayData.SamplingPointsGISOverlay();
                }

                gisfarmviewelement e = new gisfarmviewelement();
                // Opening the map counts as an edit, so the observation is flagged as updated.
                e.Init(strings.Get("ShowMap"), o.GISOverlayData, o, () => { this.r.myViewController.StartGISpest(o); ObservationPestUpdated(); });

                section s = new section();
                s.Add(e);
                s.Caption = strings.Get("GIS");
                r.Add(s);
            }

            date = new undefineddatetimeelement();
            date.Init(strings.Get("StartDate"), o.Date);
            // The date element is re-initialised with the controller and prompt only when tapped.
            date.Click =
                    delegate
                    {
                        date.InitAndClick(r.myViewController, strings.Get("SetDate"));
                    };

            cropgrowthstage = new validatedentryelement();
            // The growth-stage entry is created fresh from the working copy's value on each
            // rebuild.
            cropgrowthstage.Init(strings.Get("CropGrowthStage"), o.CropGrowthStage, 1, 30, false, true);

            notes = new multilinesection();
            notes.Init(strings.Get("Notes"), o.Notes, 1, 32767, Settings.multilineMaxLine, false, true);

            stringelementglassbutton button = new stringelementglassbutton();
            button.Init(strings.Get("SendEmail"), delegate
            {
                this.r.myViewController.SendEmailPdf(this.o);
            }, true, true);

            r.Add(date.GetSection());
            r.Add(cropgrowthstage.GetSection());
            r.Add(new section { button });
            r.Add(notes);


            // pictures
            if (o.Image == null && Settings.pictureGuid == o.RowID && Settings.picture != null)
            {
                o.Image = Settings.picture;

                Settings.picture = null;
                Settings.pictureGuid = null;

                r.myViewController.ReloadData();
            }

            if (o.Image != null)
            {
                Image = new imagesection();
                // `r.Caption` was set to an empty string at the top of this method, so the image
                // section gets an empty caption.
                Image.Init(r.Caption, o.Image, r.myViewController, () => { DeletePhoto(); }, false);
                r.Add(Image);
            }

            // Must follow the editor creation above; otherwise the handlers would attach to the
            // editors from the previous build.
            BuildValidateAndSaveDelegate();

            // The delete count is the number of entries in the pest section, that is, the number
            // of listed pests.
            this.r.GetDeleteCount = delegate { return allpe.Count; };
        }

        public RootElementDelegate<rootelement> BuildTableDelete()
        {
            // Wraps BuildDeleteRoot in the delegate type that callers expect for building the
            // deletion root.
            return new RootElementDelegate<rootelement>(BuildDeleteRoot);
        }

        public PortableObservationPestElement(ObservationPest op, Action DeleteParent)
        {
            r = new rootelement();
            mb = new messagebox();

            // Edits go to a deep copy, and the caller's instance is kept as the original to
            // replace or remove later.
            o = Clone.DeepClone<ObservationPest>(op);
            oOriginal = op;


            // The caption and title are set from the initial data; BuildTable later clears the
            // caption.
            r.Caption = LabelUtility.GetObservationPestReadableLabel(o);
            r.Title = LabelUtility.GetObservationTitleReadableLabel(o);
            r.Status = "";

            // Only observations flagged `insert` can be edited or deleted here; deleting removes
            // them from the field's data and then runs the parent's callback.
            if (o.insert)
            {
                r.CanEdit = true;

                r.Delete = delegate { DeleteObservationPest(); DeleteParent(); };
            }
            else
            {
                r.CanEdit = false;
            }
        }

        public rootelement GetRootElement()
        {
            return r;
        }

        public portableviewcontroller myViewController
        {
            // Forwards to the root element, so the controller set here is the one BuildTable and
            // the delegates use.
            get { return r.myViewController; }
            set { r.myViewController = value; }
        }
        public string Caption
        {
            set { r.Caption = value; }
            get { return r.Caption; }
        }
    }
}
