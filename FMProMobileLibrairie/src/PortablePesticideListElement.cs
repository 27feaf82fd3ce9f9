/*
 * Builds the pesticide list screen for the latest crop year on a root element `r`, along with the
 * action that starts a new entry. The delegate from `BuildTableDelete` rebuilds `r` into two
 * sections. Pesticides from the first list that the farm does not use get checkboxes. Used ones,
 * and every non-inserted entry from the second list, appear as rows with no action. The same call
 * sets `r.Delete` and `r.GetDeleteCount` over the checkboxes from that build, so each rebuild
 * replaces the delete state of the one before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;


namespace FMProMobileLibrairie
{
    public partial class PortablePesticideListElement< rootelement,
                                              validatedentryelement,
                                              view,
                                              section,
                                              element,
                                              uiview,
                                              portableviewcontroller,
                                              stringelement,
                                              messagebox,
                                              stringelementglassbutton,
                                              checkboxelement,
                                              pesticideinputelement,
                                              numericelement,
                                              enumelement,
                                              dismissablerootelement,
                                              radiogroup,
                                              radioelement,
                                              multilinesection
                                              >
    		where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
            where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
            where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
            where portableviewcontroller : IPortableViewController<rootelement>, new()
            where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
            where messagebox : IMessageBox, new()
            where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
            where checkboxelement : element, ICheckboxElement<section>, new()
            where pesticideinputelement : PPesticideInputE<rootelement,
		                                                   validatedentryelement,
		                                                   view,
		                                                   section,
		                                                   element,
		                                                   uiview,
		                                                   portableviewcontroller,
		                                                   stringelementglassbutton,
		                                                   messagebox,
		                                                   stringelement,
		                                                   checkboxelement,
		                                                   numericelement,
		                                                   enumelement,
		                                                   dismissablerootelement,
		                                                   radiogroup,
		                                                   radioelement,
		                                                   multilinesection>, IPesticideInputElement, new()
            where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new()
            where enumelement : element, IEnumElement<section>, new()
            where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
            where radiogroup : IRadioGroup, new()
            where radioelement : element, IRadioElement, new()
            where multilinesection : section, IMultilineSection<element>, new()
    {
        private rootelement r;



        public Action Nouveau()
        {
            return (() =>
            {
                // Starts from a blank pesticide, builds the table for it, then selects the entry
                // by its name key.
                Pesticide f = FMProMobileLibrairie.InputUtility.EmptyPesticide();
                BuildTable( f );
                r.SelectedActivated(f.PesticideNameKey);
            });
        }

        public RootElementDelegate<rootelement> BuildTableDelete()
        {
            return new RootElementDelegate<rootelement>(() =>
            {
                r.Clear();
                // Tracks only deletable entries; it is captured by the `Delete` and
                // `GetDeleteCount` lambdas below, so the checkboxes stay bound to this build.
                List<checkboxelement> ch = new List<checkboxelement>();


                section newMonoSpray = new section();
                // The caption is set only when the list is non-empty, so an empty section shows no
                // header.
                if (Settings.currentFarm.GetPesticideList(true, Settings.latestCropYear).Count() > 0) newMonoSpray.Caption = strings.Get("NewEntries");
                foreach (Pesticide s in Settings.currentFarm.GetPesticideList(true, Settings.latestCropYear))
                {
                    // Pesticides the farm uses cannot be deleted, so they get a display row
                    // instead of a checkbox. Example: three new entries, one of them used, give
                    // two checkboxes.
                    if (!Settings.currentFarm.Uses(s))
                    {
                        var c = new checkboxelement();
                        // The pesticide is attached to the checkbox so `Delete` can get it back
                        // with `GetPesticide`.
                        c.Init(s.PesticideNameKey, false, s);
                        ch.Add(c);
                        newMonoSpray.Add(c);
                    }
                    else
                    {
                        var c = new stringelement();
                        String captiontemp = s.PesticideNameKey;
                        // The empty action keeps the row inert.
                        c.Init(captiontemp, (() => { }));
                        newMonoSpray.Add(c);
                    }
                }
                r.Add(newMonoSpray);

                section oldMonoSpray = new section();
                // Only entries with `insert` false are listed, so this section never offers
                // deletion.
                foreach (Pesticide s in Settings.currentFarm.GetPesticideList(false, Settings.latestCropYear).Where(s => s.insert == false))
                {
                    var c = new stringelement();
                    String captiontemp = s.PesticideNameKey;
                    c.Init(captiontemp, (() => { }));
                    oldMonoSpray.Add(c);
                }
                // Counts with the same filter as the loop above, so the "OldEntries" header
                // appears only when that section has rows.
                if (Settings.currentFarm.GetPesticideList(false, Settings.latestCropYear).Where(s => s.insert == false).Count() > 0) oldMonoSpray.Caption = strings.Get("OldEntries");
                r.Add(oldMonoSpray);


                // Removes each checked pesticide from the latest crop year; entries left unchecked
                // and the display-only rows are untouched.
                r.Delete = (() =>
                {
                    foreach (var c in ch)
                    {
                        if (c.Value) Settings.currentFarm.RemovePesticide(c.GetPesticide(), Settings.latestCropYear);
                    }

                });

                // Counts checked boxes at call time. Example: two checkboxes with one checked
                // gives 1.
                r.GetDeleteCount = (() => { return ch.Where(x => x.Value).Count(); });

                // The same root instance is refilled on each call, not replaced.
                return r;
            }
                );
        }


        protected PortablePesticideListElement(string caption )
        {
            // Only the root and its caption are set here; content comes from the delegates above.
            r = new rootelement();
            r.Caption = caption;

        }

        public rootelement GetRootElement()
        {
            // Hands out the shared root element that both builders fill.
            return r;
        }
        public portableviewcontroller myViewController
        {
            get
            {
                // The controller is stored on `r`, so it stays tied to the root element rather
                // than this wrapper.
                return r.myViewController;
            }

            set
            {
                r.myViewController = value;
            }
        }
    }
}
