/*
 * Edits one Tilling record that belongs to a parent Operation through a generic form whose element
 * types come from the platform layer. Either the two-argument constructor, or the parameterless
 * one followed by Init, must set the record and its parent before BuildTable runs. BuildTable
 * rebuilds the root from the record's current values, using DistanceUnitElement and
 * SpeedUnitElement as unit pickers for depth and speed. It then calls
 * BuildValidateAndSaveDelegate, whose handlers copy each edit back into the record and mark the
 * parent operation as updated. Cancel empties the form and deactivates its view controller.
 */
using FMProXml;
using System.Collections.Generic;

namespace FMProMobileLibrairie
{
    public class PortableTillingElement<rootelement, element, view, section, portableviewcontroller, stringelement, uiview, validatedentryelement, numericelement, dismissablerootelement, radiogroup, radioelement, multilinesection, stringelementglassbutton>
        where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
        where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
        where portableviewcontroller : IPortableViewController<rootelement>, new()
        where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
        where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new()
        where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
        where radiogroup : IRadioGroup, new()
        where radioelement : element, IRadioElement, new()
        where multilinesection : section, IMultilineSection<element>, new()
    {


        //Information
        private FMProXml.fmx201701.Tilling t;
        /// <summary>
        /// The parent operation supplies the area unit label and receives the update flag for every
        /// edit.
        /// </summary>
        private FMProXml.fmx201701.Operation o;
        //UI element
        private validatedentryelement description;
        private multilinesection notes;
        private numericelement area;
        private numericelement tillDepth;
        private DistanceUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> tillDepthUnit;
        private numericelement tillSpeed;
        private SpeedUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> tillSpeedUnit;

        private rootelement r;

        private stringelement areaUnitElement;

        /// <summary>
        /// The root is cleared before the controller is deactivated; values already written by
        /// entry handlers remain in the record.
        /// </summary>
        public void Cancel()
        {
            r.Clear();
            r.myViewController.DeactivateController(true);
        }

        /// <summary>
        /// The returned save delegate returns true for any value of close.
        /// </summary>
        public SaveDelegate Validate()
        {

            return (close) => {
                return true;
            };
        }

        /// <summary>
        /// Each handler below calls this after writing, so the flag is set on the parent operation
        /// rather than on the tilling.
        /// </summary>
        private void OperationUpdated()
        {
            o.update = true;
            o.updateSpecified = true;
        }

        /// <summary>
        /// Must run after BuildTable has created the elements, because every handler attaches to
        /// those fields; BuildTable calls it as its last step.
        /// </summary>
        public void BuildValidateAndSaveDelegate()
        {

            description.EntryEnded += (param0, param1) => {
                t.Description = description.Value;
                OperationUpdated();
            };

            notes.EntryEnded += (param0, param1) => {
                t.Notes = notes.Value;
                OperationUpdated();
            };

            area.EntryEnded += (param0, param1) => {
                t.Area = area.decimalValue;
                OperationUpdated();
            };

            tillDepth.EntryEnded += (param0, param1) => {
                t.TillDepth = tillDepth.decimalValue;
                OperationUpdated();
            };

            tillDepthUnit.UnitSelected += () => {
                // The wrapper is created on the first pick, because the picker displayed its
                // default unit without storing it in the record.
                if (t.TillDepthUnit == null)
                {
                    t.TillDepthUnit = new FMProXml.fmx201701.AnyDistance();
                }
                // UnitValue is already set by the picker before UnitSelected fires.
                t.TillDepthUnit.Item = tillDepthUnit.UnitValue;
                OperationUpdated();
            };


            tillSpeed.EntryEnded += (param0, param1) => {
                t.TillSpeed = tillSpeed.decimalValue;
                OperationUpdated();
            };

            tillSpeedUnit.UnitSelected += () => {
                if (t.TillSpeedUnit == null)
                {
                    t.TillSpeedUnit = new FMProXml.fmx201701.AnySpeed();
                }
                t.TillSpeedUnit.Item = tillSpeedUnit.UnitValue;
                OperationUpdated();
            };
        }





        /// <summary>
        /// The tilling's screen; each field is written to the record when its entry ends.
        /// </summary>
        public void BuildTable()
        {
            // Clearing first lets BuildTable run again without stacking duplicate sections.
            r.Clear();
            description = new validatedentryelement();
            description.Init(strings.Get("Description"), t.Description, 1, 30, true, false);
            areaUnitElement = new stringelement();
            // The area unit is a fixed label taken from the parent's total area unit, so
            // TotalAreaUnit and its Item must be non-null here.
            areaUnitElement.Init("", o.TotalAreaUnit.Item.Value);
            area = new numericelement();
            // An unset area shows as 0, within an allowed range of 0 to 999999999.99.
            area.Init(strings.Get("Area"), t.Area ?? 0, 0, 999999999.99m, r.myViewController, areaUnitElement);
            tillDepthUnit = new DistanceUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("TillDepth"), t.TillDepthUnit);
            tillDepth = new numericelement();
            // The depth picker's root is passed in as this field's unit element; an unset depth
            // shows as 0, limited to 0 through 9999.
            tillDepth.Init(strings.Get("TillDepth"), t.TillDepth ?? 0, 0, 9999, r.myViewController, tillDepthUnit.GetRootElement());
            tillSpeedUnit = new SpeedUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("TillSpeed"), t.TillSpeedUnit);
            tillSpeed = new numericelement();
            tillSpeed.Init(strings.Get("TillSpeed"), t.TillSpeed ?? 0, 0, 9999, r.myViewController, tillSpeedUnit.GetRootElement());
            notes = new multilinesection();
            notes.Init(strings.Get("Notes"), t.Notes, 1, 32767, Settings.multilineMaxLine, false, true);

            // This section only carries the caption; the sections are added in the order they
            // appear on screen.
            section head = new section();
            head.Caption = strings.Get("Tilling");
            r.Add(head);
            r.Add(description.GetSection());
            r.Add(area.GetSection());
            r.Add(tillDepth.GetSection());
            r.Add(tillSpeed.GetSection());
            r.Add(notes);
            BuildValidateAndSaveDelegate();
        }

        public PortableTillingElement(FMProXml.fmx201701.Tilling fe, FMProXml.fmx201701.Operation parent)
        {
            r = new rootelement();
            t = fe;
            o = parent;
            r.Caption = strings.Get("Tilling");
        }

        /// <summary>
        /// Leaves the record and parent null, so Init must be called before BuildTable.
        /// </summary>
        public PortableTillingElement() {
            r = new rootelement();
        }

        public void Init(FMProXml.fmx201701.Tilling fe, FMProXml.fmx201701.Operation parent)
        {
            t = fe;
            o = parent;
            r.Caption = strings.Get("Tilling");
        }

        public rootelement GetRootElement()
        {
            return r;
        }

        public portableviewcontroller myViewController
        {
            get
            {
                return r.myViewController;
            }
            set
            {
                r.myViewController = value;
            }
        }

        public string Caption
        {
            get
            {
                return r.Caption;
            }
            set
            {
                r.Caption = value;
            }
        }
    }
}
