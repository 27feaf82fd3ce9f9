/*
 * Extends o's soil-test overlay with grid points. It finds the current field's boundary for the
 * latest crop year, asks a polygon area for the grid nodes, and appends each node as a point
 * segment after any points already there.
 */
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    public partial class PortableObservationSoilTestElement<rootelement, element, view, section, portableviewcontroller, stringelement, uiview, checkboxelement, undefineddatetimeelement, datetimeelement, validatedentryelement, numericelement, messagebox, gisfarmviewelement, stringelementglassbutton, fieldpolygonarea, cllocationcoordinate2dcoord, imagesection, stringelementimage, multilinesection, sectionChamp, dismissablerootelement>
    {
        /// <summary>
        /// Adds a sampling point at each node of a grid of GridSize metres laid over the current
        /// field's boundary.
        /// </summary>
        void OnCreateGridTapped()
        {
            // First throws when the farm has no matching crop year, or when that year has no entry
            // for the current field.
            CropYear cy = Settings.currentFarm.CropYears.First(y => y.Year == Settings.latestCropYear);
            Level2LandAndCropYear l2 = cy.PerYearSetup.Level2LandAndCropYear.First(l => l.Level2LandNameRef == Settings.currentField.Level2LandNameKey);
            fieldpolygonarea area = new fieldpolygonarea();
            area.Init(l2.GISBoundary, Settings.currentField.Level2LandNameKey, true);
            List<GISSegment> points = (o.GISOverlayData.LRPGISOverlay.l ?? new GISSegment[0]).ToList();
            foreach (cllocationcoordinate2dcoord c in area.GenerateGridPoints((double)GridSize))
            {
                GISSegment p = new GISSegment();
                p.type = GISFeatureTypeEnum.P;
                // Ids continue from the running count: with 3 points already present, the new ones
                // get 3, 4, 5 and so on.
                p.id = points.Count.ToString();
                // X holds the longitude and Y the latitude.
                p.s = new GISCoord[] { new GISCoord { X = c.Longitude, Y = c.Latitude } };
                points.Add(p);
            }
            o.GISOverlayData.LRPGISOverlay.l = points.ToArray();
            ObservationSoilTestUpdated();
        }
    }
}
