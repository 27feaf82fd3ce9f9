using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    public partial class PortableFertilizerListElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelement, messagebox, stringelementglassbutton, fertilizerinputelement, checkboxelement, multilinesection, dismissablerootelement>
    {
        /// <summary>
        /// Lists the fertilizers of the latest crop year, new entries first, each opening its own edit
        /// screen. A new fertilizer that is not in the farm yet is listed with the new entries until it
        /// is saved or cancelled.
        /// </summary>
        public rootelement BuildTable(Fertilizer added)
        {
            r.Clear();
            section news = new section();
            section olds = new section();
            List<Fertilizer> list = Settings.currentFarm.GetFertilizerList(true, Settings.latestCropYear);
            if (added != null && !list.Contains(added))
                list.Add(added);
            foreach (Fertilizer x in list)
                news.Add(InputElement(x));
            foreach (Fertilizer x in Settings.currentFarm.GetFertilizerList(false, Settings.latestCropYear).Where(x => !x.insert))
                olds.Add(InputElement(x));
            if (news.Count > 0)
                news.Caption = strings.Get("NewEntries");
            if (olds.Count > 0)
                olds.Caption = strings.Get("OldEntries");
            r.GetDeleteCount = () => Settings.currentFarm.GetFertilizerList(true, Settings.latestCropYear).Count(x => !Settings.currentFarm.Uses(x));
            r.Add(news);
            r.Add(olds);
            return r;
        }

        element InputElement(Fertilizer x)
        {
            fertilizerinputelement e = new fertilizerinputelement();
            e.Init(x, null, e.ValiderEtSauvegarder(), () => { e.Cancel(); BuildTable(null); });
            e.myViewController = r.myViewController;
            e.Deleted += d => { Settings.currentFarm.RemoveFertilizer(d, Settings.latestCropYear); BuildTable(null); };
            e.Modified += (si, d) => { si.Caption = d.FertilizerNameKey; r.Reload(); };
            return e.GetRootElement();
        }
    }
}
