/*
 * Edits one soil-test observation of the current field through a generic table-style interface.
 * The constructor keeps the caller's object as oOriginal and puts all edits on a deep clone o.
 * BuildTable rebuilds the root element r with optional GIS and grid sections, a date, notes and a
 * photo, then wires handlers that copy edits into o and flag it as updated. The delegate from
 * ValiderEtSauvegarder validates, stores o in the field's observation array and re-clones it, so
 * later edits stay off the stored object. BuildTable passes the view controller held by r to
 * several elements, so it is assigned through myViewController first.
 */
using System;
using System.Collections.Generic;
using FMProXml.fmx201701;
using System.Linq;

namespace FMProMobileLibrairie
{
    public partial class PortableObservationSoilTestElement
        <rootelement, element, view, section, portableviewcontroller
        , stringelement, uiview, checkboxelement, undefineddatetimeelement
        , datetimeelement, validatedentryelement, numericelement, messagebox

        , gisfarmviewelement, stringelementglassbutton
        , fieldpolygonarea, cllocationcoordinate2dcoord
        , imagesection, stringelementimage, multilinesection, sectionChamp

        , dismissablerootelement>
        where rootelement : element, IRootElement <view, section, portableviewcontroller, stringelement, rootelement>, new()
        where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
        where portableviewcontroller : IPortableViewController<rootelement>, new()
        where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where checkboxelement : element, ICheckboxElement<section>, new()
        where undefineddatetimeelement : element, IUndefinedDateTimeElement<datetimeelement, portableviewcontroller, section>, new()
        where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
        where numericelement : element , INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new()
        where messagebox : IMessageBox, new()

        where gisfarmviewelement : element, IGISFarmViewElement, new()
        where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where fieldpolygonarea : IFieldPolygonArea<cllocationcoordinate2dcoord>, new()
        where cllocationcoordinate2dcoord : ICLLocationCoordinate2DCoord
        where imagesection : section, IImageSection<portableviewcontroller>, new()
        where stringelementimage : element, IStringElementImage<element, portableviewcontroller>, new ()
        where multilinesection : section, IMultilineSection<element>, new()
        where sectionChamp : section, new()
    {
        // o is the working copy that receives every edit; oOriginal is the instance currently held
        // in the field's array, and it is what save and delete remove from that array.
        ObservationSoilTest o;
        ObservationSoilTest oOriginal;
        List<checkboxelement> ch = new List<checkboxelement>();
        // When the field has geometry, BuildTable replaces this with the GIS section.
        section activityBranch = new section();
        undefineddatetimeelement date;
        multilinesection notes;
        numericelement gridsize;

        // Starts at 100 and survives rebuilds: BuildTable seeds the numeric element with it, and
        // that element's EntryEnded handler writes the value back.
        decimal GridSize = 100;

        rootelement r = new rootelement();
        messagebox mb = new messagebox();

        public void DeleteObservation()
        {
            // First throws InvalidOperationException if no crop year matches latestCropYear or no
            // field matches the current field key.
            var cropyear = (from y in Settings.currentFarm.CropYears
                where y.Year == Settings.latestCropYear
                select y).First();
            var field =
                (from l in cropyear.Fields
                    where l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey
                    select l).First();
            // The array is copied to a list so an entry can be removed. oOriginal is removed
            // rather than o, because o is a separate clone.
            var Observations = field.ObservationsSoilTest.ToList();
            Observations.Remove(oOriginal);
            field.ObservationsSoilTest = Observations.ToArray();
            r.Clear();
        }

        public void DeletePhoto()
        {
            // The whole table is rebuilt so the image section disappears. ReloadData then
            // refreshes the view.
            o.Image = null;
            BuildTable();
            r.myViewController.ReloadData();
        }

        public void GetPhoto()
        {
            o.Image = r.myViewController.ImageByte;
            BuildTable();
            r.myViewController.ReloadData();
        }

        public void Cancel()
        {
            // Nothing is written to the field's array here, so the edits held in o are dropped.
            r.Clear();
            r.myViewController.DeactivateController(true);
        }

        bool Validate()
        {
            // Only the notes section is checked; the date has no validation.
            if (!notes.Validate()) return false;
            return true;
        }

        void Save()
        {
            // Date and notes are copied again even though the change handlers may already have
            // done so, so a save without those events still captures them.
            o.Date = date.DateValue;
            o.Notes = notes.Value;
            ObservationSoilTestUpdated();
        }

        public SaveDelegate ValiderEtSauvegarder()
        {
            // close set to true dismisses the view after a successful save. When validation fails,
            // nothing is stored and the delegate returns false.
            return (close) =>
            {
                if (Validate())
                {
                    Save();

                    var cropyear = (from y in Settings.currentFarm.CropYears
                                    where y.Year == Settings.latestCropYear
                                    select y).First();
                    var field =
                        (from l in cropyear.Fields
                            where l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey
                            select l).First();
                    var Observations = field.ObservationsSoilTest.ToList();
                    // RowID decides whether the observation is new or existing. A new RowID is
                    // appended; a RowID already present replaces the stored oOriginal.
                    if (Observations.Where(ob => ob.RowID == o.RowID).Count() == 0)
                    {
                        Observations.Add(o);
                        field.ObservationsSoilTest = Observations.ToArray();
                        // The stored object becomes oOriginal and o becomes a fresh clone, so the
                        // next save removes exactly what was stored this time.
                        oOriginal = o;
                        o = o.DeepClone();
                    }
                    else
                    {
                        // The updated entry is removed and re-added, so it moves to the end of the
                        // array.
                        Observations.Remove(oOriginal);
                        Observations.Add(o);
                        field.ObservationsSoilTest = Observations.ToArray();

                        oOriginal = o;
                        o = o.DeepClone();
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

        void ObservationSoilTestUpdated()
        {
            // The Specified companion flag is set together with update so the value counts as
            // present.
            o.update = true;
            o.updateSpecified = true;
        }

        public void BuildValidateAndSaveDelegate()
        {
            // BuildTable calls this after creating new date and notes elements, so each handler
            // attaches to fresh instances.
            date.DateSelected += (obj) =>
            {
                o.Date = date.DateValue;
                ObservationSoilTestUpdated();
            };
            notes.EntryEnded += (sender, e) =>
            {
                o.Notes = notes.Value;
                ObservationSoilTestUpdated();
            };
            // gridsize exists only when the field has geometry. Changing the grid size does not
            // flag the observation as updated.
            if (gridsize != null)
                gridsize.EntryEnded += (sender, e) =>
                {
                    GridSize = gridsize.decimalValue;
                };
        }

        public rootelement GetRootElement()
        {
            return r;
        }

        public PortableObservationSoilTestElement(ObservationSoilTest op, Action DeleteParent)
        {
            // Working on a clone leaves the caller's object untouched until a save swaps it in.
            o = op.DeepClone();
            oOriginal = op;

            r.Caption = LabelUtility.GetObservationSoilTestReadableLabel(o);
            r.Title = LabelUtility.GetObservationTitleReadableLabel(o);
            r.Status = "";
            // A delete action is offered only for observations marked insert. It removes the
            // observation from the field, then runs the caller's DeleteParent callback.
            if (o.insert)
            {
                r.CanEdit = true;
                r.Delete = () =>
                {
                    DeleteObservation();
                    DeleteParent();
                };
                return;
            }
            r.CanEdit = false;
        }

        public void BuildTable()
        {
            // Every element is rebuilt from o. Caption is blanked here, which is why the image
            // section later receives an empty caption.
            r.Clear();
            r.Caption = "";

            r.Add(new sectionChamp());

            // GIS Survey
            if (Settings.CurrentFieldHasGeometry())
            {
                // The first time the map is shown, an overlay is created and sampling points are
                // added to it.
                if (o.GISOverlayData == null)
                {
                    o.GISOverlayData = new GISOverlay();
                    o.GISOverlayData.SamplingPointsGISOverlay();
                }

                gisfarmviewelement ge = new gisfarmviewelement();
                // Tapping the element starts the soil GIS view on o and flags o as updated.
                ge.Init(strings.Get("ShowMap"), o.GISOverlayData, o, () => 
                {
                    myViewController.StartGISsoil(o);
                    this.ObservationSoilTestUpdated();
                });

                section sg = new section();
                sg.Add(ge);

                activityBranch = sg;
                activityBranch.Caption = strings.Get("GIS");
                r.Add(activityBranch);

                var stg = new stringelementglassbutton();
                stg.Init(strings.Get("CreateGrid"), null, true, true);
                stg.Tapped += OnCreateGridTapped;
                gridsize = new numericelement();
                // The grid size starts from GridSize and is bounded between 0 and 10,000,000.
                gridsize.Init(strings.Get("GridSize"), GridSize, 0, new decimal(10000000), r.myViewController, stg, false, 0, false, true);
                section gridsection = gridsize.GetSection();
                r.Add(gridsection);
            }

            //Activity Branch
            date = new undefineddatetimeelement();
            notes = new multilinesection();

            date.Init(strings.Get("StartDate"), o.Date);
            notes.Init(strings.Get("Notes"), o.Notes, 1, 32767, Settings.multilineMaxLine, false, true);

            date.Click = () =>
            {
                date.InitAndClick(r.myViewController, strings.Get("SetDate"));
            };

            r.Add(date.GetSection());
            r.Add(notes);

            // A picture parked in Settings for this RowID is adopted once. Settings is then
            // cleared so the picture is not attached again.
            if (o.Image == null && Settings.pictureGuid == o.RowID && Settings.picture != null)
            {
                o.Image = Settings.picture;
                Settings.picture = null;
                Settings.pictureGuid = null;
                r.myViewController.ReloadData();
            }

            // Image
            if (o.Image != null)
            {
                Image = new imagesection();
                Image.Init(r.Caption, o.Image, myViewController, () => 
                { 
                    DeletePhoto();
                }, false);

                r.Add(Image);
            }

            // The handlers are wired last because date, notes and gridsize are only created above.
            BuildValidateAndSaveDelegate();
        }

        // The controller is stored on r, so r and this class always share the same one.
        public portableviewcontroller myViewController
        {
            set { r.myViewController = value; }
            get { return r.myViewController; }
        }

        public string Caption
        {
            set { r.Caption = value; }
            get { return r.Caption; }
        }

        // Holds the image section built most recently, or keeps the previous one if o has no
        // image.
        imagesection Image;
    }
}
