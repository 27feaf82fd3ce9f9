/*
 * Fills the seeding screen r with one sub-screen per seed of the seeding s, sorted by seed name,
 * then with the seeding's soil condition, depth, spacing, row spacing and notes. Each call clears
 * r and creates new field elements. The save delegate and the delete count are set from this
 * build.
 */
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    public partial class PortableSeedingElement<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, validatedentryelement, stringelementglassbutton, messagebox, seedelement, checkboxelement, multilinesection>
    {
        /// <summary>
        /// One row per seed of the seeding, then the seeding's own fields, each written back to
        /// the record when its entry ends.
        /// </summary>
        public void BuildTable()
        {
            r.Clear();
            section alls = new section();
            // Without seeds the section stays empty; it is still added, with no caption.
            if (s.Seeds != null)
            {
                foreach (SeedingSeed ss in s.Seeds.OrderBy(ss => ss.GetSeedName()))
                {
                    seedelement se = new seedelement();
                    // Each seed row receives the update and remove callbacks and the total area
                    // unit of o.
                    se.Init(ss, s, true, UpdateSeed, RemoveSeed, o.TotalAreaUnit.Item.Value);
                    se.myViewController = myViewController;
                    alls.Add(se.GetRootElement());
                }
            }
            if (alls.Count > 0)
                alls.Caption = strings.Get("ExistingInputs");
            r.Add(alls);

            seedBed = new validatedentryelement();
            seedBed.Init(strings.Get("SoilConditions"), s.SeedBed, 0, 30);
            seedDepthUnit = new DistanceUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("SeedDepth"), s.SeedDepthUnit);
            seedDepth = new numericelement();
            // Each distance entry shows an unset value as 0, takes 0 to 9999 and opens its own
            // unit picker. The three unit pickers are separate objects even though they share the
            // distance type.
            seedDepth.Init(strings.Get("SeedDepth"), s.SeedDepth ?? 0, 0, 9999, r.myViewController, seedDepthUnit.GetRootElement());
            seedSpacingUnit = new DistanceUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("SeedSpacing"), s.SeedSpacingUnit);
            seedSpacing = new numericelement();
            seedSpacing.Init(strings.Get("SeedSpacing"), s.SeedSpacing ?? 0, 0, 9999, r.myViewController, seedSpacingUnit.GetRootElement());
            rowSpacingUnit = new DistanceUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("RowSpacing"), s.RowSpacingUnit);
            rowSpacing = new numericelement();
            rowSpacing.Init(strings.Get("RowSpacing"), s.RowSpacing ?? 0, 0, 9999, r.myViewController, rowSpacingUnit.GetRootElement());
            notes = new multilinesection();
            notes.Init(strings.Get("Notes"), s.Notes, 1, 32767, Settings.multilineMaxLine, false, true);

            section head = new section();
            head.Caption = strings.Get("Seeding");
            r.Add(head);
            r.Add(seedBed.GetSection());
            r.Add(seedDepth.GetSection());
            r.Add(seedSpacing.GetSection());
            r.Add(rowSpacing.GetSection());
            r.Add(notes);
            // This is called after every field element above exists, as the last step of the
            // build.
            BuildValidateAndSaveDelegate();
            // The lambda captures this build's section, so the delete count is the number of seed
            // rows shown.
            r.GetDeleteCount = () => alls.Count;
        }
    }
}
