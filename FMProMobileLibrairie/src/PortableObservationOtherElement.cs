/*
 * Builds and runs an edit form for one "other" observation on the current field, editing a deep
 * copy so that the stored record stays unchanged until a save. The constructor keeps the caller's
 * instance as the original and clones it. BuildTable fills the root element with sections for the
 * map, description, date, notes and photo, then hooks the change handlers that copy values into
 * the copy and flag it as updated. The delegate from ValiderEtSauvegarder validates and saves the
 * copy, then puts it into the field's ObservationsOther array. BuildTable must run before any
 * handler, Validate or Save, because the input elements are created there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public class PortableObservationOtherElement<rootelement,
        element,
        view,
        section,
        portableviewcontroller,
        stringelement,
        uiview,
        undefineddatetimeelement,
        datetimeelement,
        validatedentryelement,
        messagebox,
        gisfarmviewelement,
        stringelementglassbutton,
        imagesection,
        multilinesection,
        sectionChamp,
        dismissablerootelement>
        where rootelement : element,IRootElement<view, section, portableviewcontroller,stringelement, rootelement>, new()
        where section : ISection<element, uiview>, IEnumerable, new ()
        where portableviewcontroller : IPortableViewController<rootelement>, new()
		where stringelement : element, IStringElement<element, section,portableviewcontroller,dismissablerootelement>, new()
        where undefineddatetimeelement : element,IUndefinedDateTimeElement<datetimeelement,portableviewcontroller,section>,new()
        where validatedentryelement : element,IValidatedEntryElement<element, section>,new()
        where messagebox : IMessageBox, new()
        where gisfarmviewelement : element,IGISFarmViewElement, new()
        where stringelementglassbutton : element, IStringElement<element, section,portableviewcontroller,dismissablerootelement>, new()
        where imagesection : section, IImageSection<portableviewcontroller>,new()
        where multilinesection : section, IMultilineSection<element>,new()
        where sectionChamp : section,new()
    {
        // Working copy that the controls write into; it is never the instance stored in the field.
        FMProXml.fmx201701.ObservationOther o;
        // Instance currently held in the field's array, used to find and replace or remove that
        // entry.
        FMProXml.fmx201701.ObservationOther oOriginal;
        rootelement r;
        undefineddatetimeelement date;
        multilinesection notes;
        validatedentryelement description;
        messagebox mb;
        imagesection Image;

        public void DeleteObservation()
        {
            // Finds the field for the latest crop year and the current field key; First throws if
            // either lookup finds nothing.
            CropYear cropyear = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
            Field field = cropyear.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
            var oof = field.ObservationsOther.ToList();
            // If the original is not in the list, Remove does nothing and the array is written
            // back unchanged.
            oof.Remove(oOriginal);
            field.ObservationsOther = oof.ToArray();
            r.Clear();
        }

        public void DeletePhoto()
        {
            o.Image = null;
            // Rebuilding drops the image section, since BuildTable adds it only when Image is
            // non-null.
            BuildTable();
            r.myViewController.ReloadData();
        }

        public void GetPhoto()
        {
            // Takes the photo bytes the view controller holds and rebuilds so an image section
            // appears.
            o.Image = r.myViewController.ImageByte;
            BuildTable();
            r.myViewController.ReloadData();
        }

        public void Cancel()
        {
            r.Clear();
            r.myViewController.DeactivateController(true);
        }

        // Stops at the first failing input, so notes are not checked when the description fails.
        bool Validate()
        {
            if (!description.Validate())
                return false;
            if (!notes.Validate())
                return false;
            return true;
        }

        // Copies all three control values at once, in case a handler did not fire before saving.
        void Save()
        {
            o.Date = date.DateValue;
            o.Notes = notes.Value;
            o.Description = description.Value;

            ObservationOtherUpdated();

        }

        public SaveDelegate ValiderEtSauvegarder()
        {
            // The close argument only decides whether the form is cleared and dismissed after a
            // successful save.
            return delegate(bool close) {
                if (Validate())
                {
                    Save();

                    CropYear cropyear = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
                    Field field = cropyear.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
                    List<ObservationOther> o2 = field.ObservationsOther.ToList();
                    // A copy whose RowID is not yet in the field is appended. Otherwise the
                    // original entry is removed and the copy is added at the end, so editing A in
                    // [A, B] gives [B, A'].
                    if (o2.Where(ob => ob.RowID == o.RowID).Count() == 0)
                    {
                        o2.Add(o);
                        field.ObservationsOther = o2.ToArray();
                        oOriginal = o;
                        // The saved copy becomes the stored original and a fresh clone becomes the
                        // working copy, so later edits do not touch the stored record until the
                        // next save.
                        o = Clone.DeepClone(oOriginal);
                    }
                    else
                    {
                        o2.Remove(oOriginal);
                        o2.Add(o);
                        field.ObservationsOther = o2.ToArray();
                        oOriginal = o;
                        o = Clone.DeepClone(oOriginal);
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
        }

        void ObservationOtherUpdated()
        {
            // Both flags are set together, so the update mark carries its Specified companion.
            o.update = true;
            o.updateSpecified = true;
        }

        public void BuildValidateAndSaveDelegate()
        {
            // Subscribes to the element instances that BuildTable has just created. Each field
            // change is copied into the working copy at once and marks it updated.
            date.DateSelected += delegate
            {
                o.Date = date.DateValue;
                ObservationOtherUpdated();
            };
            notes.EntryEnded += delegate
            {
                o.Notes = notes.Value;
                ObservationOtherUpdated();
            };
            description.EntryEnded += delegate
            {
                o.Description = description.Value;
                ObservationOtherUpdated();
            };
        }

        public void BuildTable()
        {
            // Removes every earlier section so that a rebuild does not duplicate them.
            r.Clear();
            r.Caption = "";
            r.Add(new sectionChamp());

            if (Settings.CurrentFieldHasGeometry())
            {
                // Only fields with geometry get a map. A missing overlay is created with sampling
                // points before the map element is built.
                if (o.GISOverlayData == null)
                {
                    o.GISOverlayData = new GISOverlay();
                    o.GISOverlayData.SamplingPointsGISOverlay();
                }

                gisfarmviewelement GISElement = new gisfarmviewelement();
                GISElement.Init(strings.Get("ShowMap"), o.GISOverlayData, o, () =>
                {
                    // Opening the map editor marks the observation updated even if nothing is
                    // changed there.
                    r.myViewController.StartGISother(o);
                    ObservationOtherUpdated();
                });

                section GISsec = new section();
                GISsec.Add(GISElement);
                section GISsection = GISsec;
                GISsection.Caption = strings.Get("GIS");
                r.Add(GISsection);
            }

            // New control instances are made on each build, which is why the handlers are hooked
            // again at the end.
            date = new undefineddatetimeelement();
            description = new validatedentryelement();
            notes = new multilinesection();

            date.Init(strings.Get("StartDate"), o.Date);
            date.Click = () => date.InitAndClick(r.myViewController, strings.Get("SetDate"));

            description.Init(strings.Get("Description"), o.Description, 1, 30, true, false);
            notes.Init(strings.Get("Notes"), o.Notes, 1, 32767, Settings.multilineMaxLine, false, true);

            r.Add(description.GetSection());
            r.Add(date.GetSection());
            r.Add(notes);

            // A picture waiting in Settings for this observation's RowID is moved into the copy.
            // It is then cleared from Settings so it is taken only once.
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
                // Gives the image section a delete callback that clears the photo and rebuilds the
                // form.
                Image.Init(r.Caption, o.Image, myViewController, () => DeletePhoto(), false);
                r.Add(Image);
            }

            BuildValidateAndSaveDelegate();

        }

        // Clones the given observation so the form edits a copy, and keeps the given instance for
        // later replacement or removal.
        public PortableObservationOtherElement(FMProXml.fmx201701.ObservationOther op, Action DeleteParent)
        {
            r = new rootelement();
            mb = new messagebox();
            o = Clone.DeepClone(op);
            oOriginal = op;
            r.Caption = LabelUtility.GetObservationOtherReadableLabel(o);
            r.Title = LabelUtility.GetObservationTitleReadableLabel(o);
            r.Status = "";
            // Only observations flagged insert can be deleted. Deleting first removes the entry
            // from the field, then calls the parent's callback.
            if (o.insert)
            {
                r.CanEdit = true;
                r.Delete = () =>
                {
                    DeleteObservation();
                    DeleteParent();
                };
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

        //Propriétés
        public portableviewcontroller myViewController { get { return r.myViewController; } set { r.myViewController = value; } }

        // Caption, like myViewController, forwards to the root element rather than holding its own
        // value.
        public string Caption { get { return r.Caption; } set { r.Caption = value; } }
         
      
    }
}
