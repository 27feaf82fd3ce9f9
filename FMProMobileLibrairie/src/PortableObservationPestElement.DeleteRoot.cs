/*
 * Turns r into a delete list for the pests observed in o, sorted by PestNameRef, with every box
 * unchecked at the start.
 */
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    public partial class PortableObservationPestElement<rootelement, element, view, section, portableviewcontroller, stringelement, uiview, undefineddatetimeelement, datetimeelement, validatedentryelement, messagebox, pestelement, inputnamerefelement, radioelement, stringelementglassbutton, gisfarmviewelement, imagesection, stringelementimage, checkboxelement, multilinesection, sectionChamp, dismissablerootelement>
    {
        /// <summary>
        /// The delete screen: one checkbox per pest observed; Delete removes the checked ones.
        /// </summary>
        rootelement BuildDeleteRoot()
        {
            r.Clear();
            List<checkboxelement> ch = new List<checkboxelement>();
            section allpe = new section();
            // With no pests, the section stays empty and gets no caption.
            if (o.Pests != null)
            {
                foreach (PestObserved pe in o.Pests.OrderBy(p => p.PestNameRef))
                {
                    checkboxelement c = new checkboxelement();
                    // Each box keeps its PestObserved, which the delete step reads back through
                    // GetPestObserved.
                    c.Init(pe.PestNameRef, false, pe);
                    ch.Add(c);
                    allpe.Add(c);
                }
            }
            if (ch.Count > 0)
                allpe.Caption = strings.Get("ExistingPests");
            r.Add(allpe);
            // Nothing is removed until Delete is invoked. It then reads the boxes' state at that
            // moment, and GetDeleteCount counts the checked boxes the same way.
            r.Delete = () =>
            {
                foreach (checkboxelement c in ch)
                    if (c.Value)
                        RemovePest(c.GetPestObserved());
            };
            r.GetDeleteCount = () => ch.Where(c => c.Value).Count();
            return r;
        }
    }
}
