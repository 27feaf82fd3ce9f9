using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    public partial class PortableManureListElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelement, messagebox, stringelementglassbutton, manureinputelement, checkboxelement, numericelement, dismissablerootelement, radiogroup, radioelement, multilinesection>
    {
        /// <summary>
        /// Lists the manures of the latest crop year, new entries first, each opening its own edit
        /// screen. A new manure that is not in the farm yet is listed with the new entries until it
        /// is saved or cancelled.
        /// </summary>
        public rootelement BuildTable(Manure added)
        {
            r.Clear();
            section news = new section();
            section olds = new section();
            List<Manure> list = Settings.currentFarm.GetManureList(true, Settings.latestCropYear);
            if (added != null && !list.Contains(added))
                list.Add(added);
            foreach (Manure x in list)
                news.Add(InputElement(x));
            foreach (Manure x in Settings.currentFarm.GetManureList(false, Settings.latestCropYear).Where(x => !x.insert))
                olds.Add(InputElement(x));
            if (news.Count > 0)
                news.Caption = strings.Get("NewEntries");
            if (olds.Count > 0)
                olds.Caption = strings.Get("OldEntries");
            r.GetDeleteCount = () => Settings.currentFarm.GetManureList(true, Settings.latestCropYear).Count(x => !Settings.currentFarm.Uses(x));
            r.Add(news);
            r.Add(olds);
            return r;
        }

        element InputElement(Manure x)
        {
            manureinputelement e = new manureinputelement();
            e.Init(x, null, e.ValiderEtSauvegarder(), () => { e.Cancel(); BuildTable(null); });
            e.myViewController = r.myViewController;
            e.Deleted += d => { Settings.currentFarm.RemoveManure(d, Settings.latestCropYear); BuildTable(null); };
            e.Modified += (si, d) => { si.Caption = d.ManureNameKey; r.Reload(); };
            return e.GetRootElement();
        }
    }
}
