/*
 * Manages the seed list shown on a single root element. Nouveau returns an action that builds a
 * table for a fresh empty seed and activates it by the seed's name. BuildTableDelete returns a
 * delegate that rebuilds the root as a deletion screen: seeds from the latest crop year's first
 * list are selectable with checkboxes unless an operation uses them, and seeds from the second
 * list whose insert flag is off are shown as plain labels. The root's Delete action removes the
 * checked seeds, and GetDeleteCount reports how many are checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FMProXml;
using FMProXml.fmx201701;
using System.Collections;


namespace FMProMobileLibrairie
{
    public partial class PortableSeedListElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelement, messagebox, seedinputwithvarietyelement, seedinputwovarietyelement, stringelementglassbutton, checkboxelement, multilinesection, dismissablerootelement>
       where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
        where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
        where section : ISection<element, uiview>, IEnumerable, new()
        where portableviewcontroller : IPortableViewController<rootelement>, new()
        where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where messagebox : IMessageBox, new()
        where seedinputwithvarietyelement : PortableSeedInputWithVarietyElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, multilinesection, dismissablerootelement>, ISeedInputElement, new()
        where seedinputwovarietyelement : PortableSeedInputWoVarietyElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, multilinesection, dismissablerootelement>, ISeedInputElement, new()
        where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where checkboxelement : element, ICheckboxElement<section>, new()
        where multilinesection : section, IMultilineSection<element>, new()
    {
        // Reused across builds; each BuildDeleteTable clears it and replaces its Delete and
        // GetDeleteCount handlers.
        private rootelement r;

        public System.Action Nouveau()
        {
            return new System.Action(NouveauSeed);
        }

        private void NouveauSeed()
        {
            FMProXml.fmx201701.Seed s = InputUtility.EmptySeed(true);
            BuildTable(s);
            r.SelectedActivated(s.GetName());

        }

        public RootElementDelegate<rootelement> BuildTableDelete()
        {
            return new RootElementDelegate<rootelement>(BuildDeleteTable);
        }

        private rootelement BuildDeleteTable()
        {
            r.Clear();
            // Holds only the checkboxes of deletable seeds; both closures below capture this list,
            // so they act on the boxes of the latest build.
            System.Collections.Generic.List<checkboxelement> ch = new List<checkboxelement>();
            section s = new section();

            // The caption is set only when the list has entries, but the section is added either
            // way.
            if (Settings.currentFarm.GetSeedList(true, Settings.latestCropYear).Count() > 0)
                s.Caption = strings.Get("NewEntries");

            foreach (Seed se in Settings.currentFarm.GetSeedList(true, Settings.latestCropYear))
            {
                // A seed used by an operation gets a label with an empty action, so it can be seen
                // but not selected for deletion.
                if (Settings.currentFarm.Uses(se))
                {
                    stringelement be = new stringelement();
                    be.Init(se.GetName(), () => { });
                    s.Add(be);
                }
                else
                {
                    checkboxelement c = new checkboxelement();
                    // The checkbox carries its seed so the Delete action can recover it with
                    // GetSeed.
                    c.Init(se.GetName(), false, se);
                    ch.Add(c);
                    s.Add(c);
                }
            }

            r.Add(s);

            section old = new section();

            // Entries with insert unset are shown as labels only and are never deletable from this
            // screen.
            foreach (Seed se in Settings.currentFarm.GetSeedList(false, Settings.latestCropYear).Where(x => !x.insert))
            {
                stringelement be = new stringelement();
                be.Init(se.GetName(), () => { });
                old.Add(be);
            }

            if (Settings.currentFarm.GetSeedList(false, Settings.latestCropYear).Where(x => !x.insert).Count() > 0)
                old.Caption = strings.Get("OldEntries");

            r.Add(old);

            r.Delete = new System.Action(() =>
            {
                // Each checked seed is removed for the latest crop year; unchecked ones are kept.
                foreach (checkboxelement c in ch)
                    if (c.Value)
                        Settings.currentFarm.RemoveSeed(c.GetSeed(), Settings.latestCropYear);
            });

            r.GetDeleteCount = new DeleteCountDelegate(() =>
            {
                // For example, three checkboxes with two checked gives 2.
                return ch.Where(x => x.Value).Count();
            });

            return r;
        }




        // Only the root and its caption are set; no table exists until one of the returned
        // delegates runs.
        public PortableSeedListElement(string caption)

        {
            r = new rootelement();
            r.Caption = caption;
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
    }
}
