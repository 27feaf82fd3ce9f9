/*
 * Rebuilds the seed list screen r from the current farm. It lists the seeds flagged new in the
 * latest crop year, plus one just added, then the older seeds. Each row is an edit screen whose
 * cancel, delete and rename events rebuild or refresh this same list. The delete count is read
 * from the farm whenever it is asked for.
 */
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    public partial class PortableSeedListElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelement, messagebox, seedinputwithvarietyelement, seedinputwovarietyelement, stringelementglassbutton, checkboxelement, multilinesection, dismissablerootelement>
    {
        /// <summary>
        /// Lists the seeds of the latest crop year, new entries first, each opening its own edit
        /// screen. A new seed that is not in the farm yet is listed with the new entries until it
        /// is saved or cancelled.
        /// </summary>
        public rootelement BuildTable(Seed added)
        {
            r.Clear();
            section news = new section();
            section olds = new section();
            List<Seed> list = Settings.currentFarm.GetSeedList(true, Settings.latestCropYear);
            // The check keeps a seed that is already in the farm from being listed twice.
            if (added != null && !list.Contains(added))
                list.Add(added);
            foreach (Seed x in list)
                news.Add(InputElement(x));
            // Seeds flagged insert are left out of the old entries, which keeps them to the new
            // section.
            foreach (Seed x in Settings.currentFarm.GetSeedList(false, Settings.latestCropYear).Where(x => !x.insert))
                olds.Add(InputElement(x));
            if (news.Count > 0)
                news.Caption = strings.Get("NewEntries");
            if (olds.Count > 0)
                olds.Caption = strings.Get("OldEntries");
            // This is counted at call time, not now: the new seeds of the latest crop year for
            // which the farm's Uses is false.
            r.GetDeleteCount = () => Settings.currentFarm.GetSeedList(true, Settings.latestCropYear).Count(x => !Settings.currentFarm.Uses(x));
            r.Add(news);
            r.Add(olds);
            return r;
        }

        element InputElement(Seed x)
        {
            // Seeds without a variety and seeds with one get different edit screen types.
            if (!x.IsVariety())
            {
                seedinputwovarietyelement w = new seedinputwovarietyelement();
                // Cancelling drops the edits and rebuilds the whole list, so a cancelled new seed
                // that is not in the farm no longer appears.
                w.Init(x, null, w.ValiderEtSauvegarder(), () => { w.Cancel(); BuildTable(null); });
                w.myViewController = r.myViewController;
                w.Deleted += d => { Settings.currentFarm.RemoveSeed(d, Settings.latestCropYear); Settings.Save_commun(); BuildTable(null); };
                w.Modified += (si, d) => { si.Caption = d.GetName(); r.Reload(); };
                return w.GetRootElement();
            }
            seedinputwithvarietyelement e = new seedinputwithvarietyelement();
            e.Init(x, null, e.ValiderEtSauvegarder(), () => { e.Cancel(); BuildTable(null); });
            e.myViewController = r.myViewController;
            e.Deleted += d => { Settings.currentFarm.RemoveSeed(d, Settings.latestCropYear); BuildTable(null); };
            e.Modified += (si, d) => { si.Caption = d.GetName(); r.Reload(); };
            return e.GetRootElement();
        }
    }
}
