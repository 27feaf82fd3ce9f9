/*
 * Builds the pesticide list for the latest crop year into the shared root r, which each call
 * clears and refills. BuildTable splits pesticides into a new-entries and an old-entries section.
 * InputElement gives each row an edit screen whose cancel and delete handlers call BuildTable
 * again, so the list is redrawn from the farm.
 */
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    public partial class PortablePesticideListElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelement, messagebox, stringelementglassbutton, checkboxelement, pesticideinputelement, numericelement, enumelement, dismissablerootelement, radiogroup, radioelement, multilinesection>
    {
        /// <summary>
        /// Lists the pesticides of the latest crop year, new entries first, each opening its own edit
        /// screen. A new pesticide that is not in the farm yet is listed with the new entries until it
        /// is saved or cancelled.
        /// </summary>
        public rootelement BuildTable(Pesticide added)
        {
            r.Clear();
            section news = new section();
            section olds = new section();
            List<Pesticide> list = Settings.currentFarm.GetPesticideList(true, Settings.latestCropYear);
            // The added pesticide is appended only when the list lacks it, so rebuilding with the
            // same unsaved object lists it once.
            if (added != null && !list.Contains(added))
                list.Add(added);
            foreach (Pesticide x in list)
                news.Add(InputElement(x));
            // Entries flagged insert are left out of the old-entries section.
            foreach (Pesticide x in Settings.currentFarm.GetPesticideList(false, Settings.latestCropYear).Where(x => !x.insert))
                olds.Add(InputElement(x));
            if (news.Count > 0)
                news.Caption = strings.Get("NewEntries");
            if (olds.Count > 0)
                olds.Caption = strings.Get("OldEntries");
            // The lambda reads the farm each time it is called, so the count reflects deletions
            // made after this build.
            r.GetDeleteCount = () => Settings.currentFarm.GetPesticideList(true, Settings.latestCropYear).Count(x => !Settings.currentFarm.Uses(x));
            r.Add(news);
            r.Add(olds);
            return r;
        }

        element InputElement(Pesticide x)
        {
            pesticideinputelement e = new pesticideinputelement();
            e.Init(x, null, e.ValiderEtSauvegarder(), () => { e.Cancel(); BuildTable(null); });
            e.myViewController = r.myViewController;
            e.Deleted += d => { Settings.currentFarm.RemovePesticide(d, Settings.latestCropYear); BuildTable(null); };
            // A modification only renames the row and reloads, without rebuilding the sections.
            e.Modified += (si, d) => { si.Caption = d.PesticideNameKey; r.Reload(); };
            return e.GetRootElement();
        }
    }
}
