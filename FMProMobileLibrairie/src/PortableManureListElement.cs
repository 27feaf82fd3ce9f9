/*
 * Builds a list screen of the current farm's manures for the latest crop year and lets the user
 * tick unused new entries for deletion. Nouveau returns an action that creates an empty manure,
 * passes it to BuildTable and selects it by its name key. BuildTableDelete returns a delegate that
 * rebuilds the root each time it is invoked. The rebuilt root has two sections: inserted manures,
 * shown as checkboxes when unused and as plain rows when used, and non-inserted entries from the
 * other list. Its Delete and GetDeleteCount both act on the checkbox list captured during that
 * build.
 */
using FMProXml.fmx201701;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProMobileLibrairie
{
    public partial class PortableManureListElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelement, messagebox,
        stringelementglassbutton, manureinputelement, checkboxelement, numericelement,
        dismissablerootelement, radiogroup, radioelement, multilinesection>
        where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
        where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
        where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
        where portableviewcontroller : IPortableViewController<rootelement>, new()
        where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where messagebox: IMessageBox, new()
        where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where manureinputelement : PortableManureInputElement<rootelement, validatedentryelement, view, section, element,
            uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, checkboxelement, numericelement,
            dismissablerootelement, radiogroup, radioelement, multilinesection>, IManureInputElement, new()
        where checkboxelement : element, ICheckboxElement<section>, new()
        where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new()
        where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
        where radiogroup : IRadioGroup, new()
        where radioelement : element, IRadioElement, new()
        where multilinesection : section, IMultilineSection<element>, new()
    {
        private rootelement r;

        public Action Nouveau()
        {
            // Each call returns a fresh delegate bound to this instance's NouveauAction.
            return new Action(NouveauAction);
        }
        private void NouveauAction()
        {
            Manure m = InputUtility.EmptyManure();
            BuildTable(m);

            // Selection uses the new manure's name key once BuildTable has run with it.
            r.SelectedActivated(m.ManureNameKey);

        }

        public RootElementDelegate<rootelement>BuildTableDelete()
        {
            // Every invocation runs BuildTableAction again, so the root reflects the farm's
            // current lists.
            return new RootElementDelegate<rootelement>(BuildTableAction);
        }

        protected PortableManureListElement(String caption)
        {
            r = new rootelement();
            r.Caption = caption;
        }

        public rootelement GetRootElement() { return r; }

        public portableviewcontroller myViewController
        {
            get { return r.myViewController;}
            set { r.myViewController = value;}
        }

        private rootelement BuildTableAction()
        {
            // Clearing first keeps repeated builds from stacking sections on the same root.
            r.Clear();
            var s = new section();

            // The section gets a caption only when there is at least one inserted manure.
            if (Settings.currentFarm.GetManureList(true, Settings.latestCropYear).Count() > 0)
            {
                s.Caption = strings.Get("NewEntries");
            }

            // Holds only the deletable checkboxes. The Delete and count closures below capture
            // this list, so they act on the boxes from the most recent build.
            List<checkboxelement> ch = new List<checkboxelement>();


            foreach (var x in Settings.currentFarm.GetManureList(true, Settings.latestCropYear))
            {
                // A manure the farm uses is shown as a plain row with a no-op action, so it cannot
                // be ticked for deletion.
                if (!Settings.currentFarm.Uses(x))
                {
                    var c = new checkboxelement();
                    // Passing the manure to the checkbox lets GetManure hand it back at delete
                    // time.
                    c.Init(x.ManureNameKey, false, x);
                    ch.Add(c);
                    s.Add((element)(object)c);
                }
                else
                {
                    var t = new stringelement();
                    String caption = x.ManureNameKey;
                    t.Init(caption, () => { });
                    s.Add((element)(object)t);
                }
            }
            r.Add(s);

            var e = new section();

            // Only non-inserted manures are kept here, each shown as a read-only row.
            foreach (var x in Settings.currentFarm.GetManureList(false, Settings.latestCropYear).Where(m => !m.insert))
            { 
                var t = new stringelement();
                String caption = x.ManureNameKey;
                t.Init(caption, () => { });
                e.Add((element)(object)t);
            }
            // The caption is set only when this section has entries; for example, three old
            // entries give it the OldEntries caption.
            if (Settings.currentFarm.GetManureList(false, Settings.latestCropYear).Where(m => !m.insert).Count() > 0)
            {
                e.Caption = strings.Get("OldEntries");
            }
            r.Add(e);

            r.Delete = () =>
            {
                foreach (var x in ch)
                {
                    if (x.Value)
                    {
                        // Each ticked manure is removed for the latest crop year, the same year
                        // the list was built from.
                        Settings.currentFarm.RemoveManure(x.GetManure(), Settings.latestCropYear);
                    }
                }
            };

            r.GetDeleteCount =() =>
            {
                // Counts the ticked boxes; for example, 2 ticked out of 5 gives 2.
                return ch.Where(x => x.Value).Count();
            };

            return r;
        }


    }
}
