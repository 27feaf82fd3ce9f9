/*
 * Shows a checkbox for each candidate name that does not already exist and, each time the view
 * disappears, calls the AddOperationInput callback once per checked box with its caption. The
 * constructor wires the controller so that building the view runs BuildTable and leaving it runs
 * Create. The list ch is shared: BuildInputs refills it and Create reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProMobileLibrairie
{
    public class PortableOperationInputDialog<rootelement, element, view, section, portableviewcontroller, stringelement, uiview, checkboxelement,
        dismissablerootelement>
        where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
        where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
        where portableviewcontroller : IPortableViewController<rootelement>, new()
        where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where checkboxelement : element, ICheckboxElement<section>, new()
    {
        AddOperationInput AddOI;
        public portableviewcontroller myViewController;

        public GetListeExistante GetListeExistant;

        public PortableOperationInputDialog(AddOperationInput aoi, string caption, List<string> noms)
        {
            AddOI = aoi;
            myViewController = new portableviewcontroller { };
            myViewController.Init(new rootelement(), true, typeMenu.aucunSansTabBar);
            // The table is rebuilt whenever the controller asks, so GetListeExistant is queried
            // again each time.
            myViewController.buildtable = () => { myViewController.SetRoot(BuildTable(caption, noms)); };
            myViewController.OnViewDidDisappear = () => { Create(); };
        }

        List<checkboxelement> ch = new List<checkboxelement> { };
        public void Create()
        {
            foreach (checkboxelement che in ch)
            {
                if (che.Value)
                {
                    // The checkbox caption is what reaches the callback, so it must carry the
                    // input name.
                    AddOI.Invoke(che.Caption);
                }
            }
        }
        public rootelement BuildTable(string caption, List<string> noms)
        {
            List<string> ListeExistant = new List<string> { };
            // With no GetListeExistant delegate set, no names are excluded.
            if (GetListeExistant != null)
            {
                ListeExistant = GetListeExistant.Invoke();
            }

            var r = new rootelement { };
            r.Add(BuildInputs(noms, ListeExistant));
            r.Caption = caption;
            r.myViewController = myViewController;
            return r;
        }
        public section BuildInputs(List<string> noms, List<string> ListeExistant)
        {
            // Clearing ch keeps checkboxes from an earlier build out of what Create reads.
            ch.Clear();
            checkboxelement che;
            foreach (string nom in noms)
            {
                // Only ListeExistant is checked, so a name repeated in noms gets one checkbox per
                // occurrence.
                if (!ListeExistant.Contains(nom))
                {
                    che = new checkboxelement { };
                    che.Init(nom, false, true);
                    ch.Add(che);
                }
            }

            section sectionInputs;
            {
                sectionInputs = new section { };
                foreach (checkboxelement chf in ch)
                {
                    sectionInputs.Add(chf);
                }
                return sectionInputs;
            }
        }
    }
}
