using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    public partial class PortableOtherInputListElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelement, messagebox, stringelementglassbutton, otherinputinputelement, checkboxelement, multilinesection, dismissablerootelement>
    {
        /// <summary>
        /// Lists the other inputs of the latest crop year, new entries first, each opening its own edit
        /// screen. A new other input that is not in the farm yet is listed with the new entries until it
        /// is saved or cancelled.
        /// </summary>
        public rootelement BuildTable(OtherInput added)
        {
            r.Clear();
            section news = new section();
            section olds = new section();
            List<OtherInput> list = Settings.currentFarm.GetOtherInputList(true, Settings.latestCropYear);
            if (added != null && !list.Contains(added))
                list.Add(added);
            foreach (OtherInput x in list)
                news.Add(InputElement(x));
            foreach (OtherInput x in Settings.currentFarm.GetOtherInputList(false, Settings.latestCropYear).Where(x => !x.insert))
                olds.Add(InputElement(x));
            if (news.Count > 0)
                news.Caption = strings.Get("NewEntries");
            if (olds.Count > 0)
                olds.Caption = strings.Get("OldEntries");
            r.GetDeleteCount = () => Settings.currentFarm.GetOtherInputList(true, Settings.latestCropYear).Count(x => !Settings.currentFarm.Uses(x));
            r.Add(news);
            r.Add(olds);
            return r;
        }

        element InputElement(OtherInput x)
        {
            otherinputinputelement e = new otherinputinputelement();
            e.Init(x, null, e.ValiderEtSauvegarder(), () => { e.Cancel(); BuildTable(null); });
            e.myViewController = r.myViewController;
            e.Deleted += d => { Settings.currentFarm.RemoveOtherInput(d, Settings.latestCropYear); BuildTable(null); };
            e.Modified += (si, d) => { si.Caption = d.OtherInputNameKey; r.Reload(); };
            return e.GetRootElement();
        }
    }
}
