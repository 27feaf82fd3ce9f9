/*
 * Builds map polygons for a field or segment and uses them to test points and to sample points
 * inside the area. The first segment of a GISField becomes the outer ring, kept both as Coord
 * values in _outer and as the rect PolygonOptions. Each inner segment with a vertex inside that
 * ring becomes a hole of rect, and each of the others becomes a separate polygon in rects. The
 * style setters apply the same stroke and fill to rect and to every polygon in rects.
 * PointInPolygon does even-odd ray casting and backs both point generators; geometry must come
 * from a non-default constructor or Init before any other call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

using Java.Util;


using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
    public class Area: IFieldPolygonArea<Coord>
    {

        protected string _title;
        protected string _subtitle;
        /// <summary>
        /// Set from the Selected argument of Init; no other member here reads or changes it.
        /// </summary>
        public Boolean selected;
        /// <summary>
        /// Copied from the source segment by the GISField and GISSegment constructors; Init leaves
        /// it unchanged.
        /// </summary>
        public Boolean visited;

        public string GetTitle()
        {
            return _title;
        }

        public void SetTitle(string title)
        {
            _title = title;
        }

        public string GetSubtitle()
        {
            return _subtitle;
        }

        public void SetSubtitle(string subtitle)
        {
            _subtitle = subtitle;
        }

        /// <summary>
        /// Outer ring as Coord(latitude, longitude); the bounding box, the centre and the outer
        /// ray-casting test all read it.
        /// </summary>
        protected Coord[] _outer;
        public Coord[] Outer {
            get { return _outer; }
        }

        protected string id;
        public string Id {
            get { return id; }
        }

        /// <summary>
        /// Outer ring plus any holes, as passed to the map. PointInPolygon reads its Holes when
        /// holes are checked, so holes added here change the result.
        /// </summary>
        public PolygonOptions rect;
        /// <summary>
        /// Inner segments that share no vertex with the inside of the outer ring. They are drawn
        /// and sampled as polygons of their own, not as holes.
        /// </summary>
        public List<PolygonOptions> rects=new List<PolygonOptions>();

        /// <summary>
        /// Leaves _outer and rect null, so Init must run before any geometry, style or sampling
        /// call.
        /// </summary>
        public Area()
        {
        }

        public void Init(GISField f, string Level2LandNameKey, bool Selected){

            // Only the first segment in l is used as the outer ring, so l needs at least one
            // entry.
            GISSegment s = f.LRPGISFeature.l [0];
            // The GIS coordinates hold latitude in Y and longitude in X, so they are swapped into
            // Coord(latitude, longitude).
            _outer = s.s.Select(c => new Coord(c.Y, c.X)).ToArray();

            // i holds the inner segments. When it is null, the area is the outer ring alone.
            if (f.LRPGISFeature.i != null) {
                LatLng[] llng = _outer.Select(c => new LatLng(c.Latitude, c.Longitude)).ToArray();
                rect = new PolygonOptions();
                rect.Add(llng);

                foreach (GISSegment hole in f.LRPGISFeature.i) {
                    // The same hole points are gathered twice: the Java list is passed to AddHole,
                    // and the .NET list builds a standalone polygon.
                    Java.Util.ArrayList outerpoints = new Java.Util.ArrayList ();
                    List<LatLng> orlist = new List<LatLng> ();
                    Boolean intersect = false;
                    foreach (GISCoord c in hole.s) {
                        // This test needs _outer, which is set above. With both flags true, it
                        // checks the outer ring only.
                        if (this.PointInPolygon (new Coord (c.Y, c.X), true, true)) {
                            intersect = true;
                        }
                        outerpoints.Add (new LatLng (c.Y, c.X));
                        orlist.Add (new LatLng (c.Y, c.X));
                    }
                    // A single vertex inside the outer ring makes the whole segment a hole. A
                    // segment with no vertex inside it is kept apart in rects.
                    if (intersect) {
                        rect.AddHole (outerpoints);
                    } else {
                        PolygonOptions orect = new PolygonOptions();
                        orect.Add (orlist.ToArray ());
                        this.rects.Add (orect);
                    }
                }
            } else {
                LatLng[] llng = _outer.Select(c => new LatLng(c.Latitude, c.Longitude)).ToArray();
                rect = new PolygonOptions();
                rect.Add(llng);
            }
            // Title and id both take the key, and the subtitle is reset to empty.
            this.selected = Selected;
            this._title = Level2LandNameKey;
            this._subtitle = "";
            this.id = Level2LandNameKey;
        }

        /// <summary>
        /// Builds the same geometry as Init, but takes title, id and visited from the outer segment
        /// rather than from a key.
        /// </summary>
        public Area(GISField f)
        {

            GISSegment s = f.LRPGISFeature.l[0];
            _outer = s.s.Select(c => new Coord(c.Y, c.X)).ToArray();

            if (f.LRPGISFeature.i != null) {
                LatLng[] llng = _outer.Select(c => new LatLng(c.Latitude, c.Longitude)).ToArray();
                rect = new PolygonOptions();
                rect.Add(llng);

                foreach (GISSegment hole in f.LRPGISFeature.i) {
                    Java.Util.ArrayList outerpoints = new Java.Util.ArrayList ();
                    List<LatLng> orlist = new List<LatLng> ();
                    Boolean intersect = false;
                    foreach (GISCoord c in hole.s) {
                        if (this.PointInPolygon (new Coord (c.Y, c.X), true, true)) {
                            intersect = true;
                        }
                        outerpoints.Add (new LatLng (c.Y, c.X));
                        orlist.Add (new LatLng (c.Y, c.X));
                    }
                    if (intersect) {
                        rect.AddHole (outerpoints);
                    } else {
                        PolygonOptions orect = new PolygonOptions();
                        orect.Add (orlist.ToArray ());
                        this.rects.Add (orect);
                    }
                }
            } else {
                LatLng[] llng = _outer.Select(c => new LatLng(c.Latitude, c.Longitude)).ToArray();
                rect = new PolygonOptions();
                rect.Add(llng);
            }
            this._title = s.id;
            this._subtitle = "";
            this.id = s.id;
            this.visited = s.visited;
        }

        /// <summary>
        /// Builds a plain ring from one segment. rect gets no holes and rects stays empty, so the
        /// other-polygon checks find nothing.
        /// </summary>
        public Area(GISSegment s)
        {

            _outer = s.s.Select(c => new Coord(c.Y, c.X)).ToArray();

            LatLng[] llng = s.s.Select(c => new LatLng(c.Y, c.X)).ToArray();
            rect = new PolygonOptions();
            rect.Add(llng);

            this._title = s.id;
            this._subtitle = "";
            this.id = s.id;
            this.visited = s.visited;
        }

        /// <summary>
        /// Also styles every polygon in rects, so the separate pieces look like the main one. It
        /// throws if rect has not been built yet.
        /// </summary>
        public void SetStrokeWidth(int strokewidth){
            rect.InvokeStrokeWidth(strokewidth);
            foreach (PolygonOptions orect in this.rects) {
                orect.InvokeStrokeWidth (strokewidth);
            }
        }

        public void SetStrokeColor(Int32 strokecolor){
            rect.InvokeStrokeColor (strokecolor);
            foreach (PolygonOptions orect in this.rects) {
                orect.InvokeStrokeColor (strokecolor);
            }
        }

        public void SetFillColor(Int32 fillcolor){
            rect.InvokeFillColor (fillcolor);
            foreach (PolygonOptions orect in this.rects) {
                orect.InvokeFillColor (fillcolor);
            }
        }

        public struct Region {
            public double north;
            public double south;
            public double east;
            public double west;
        }

        /// <summary>
        /// Box around the outer ring only. Holes lie inside it, and polygons in rects are not
        /// included. Building the bounds needs at least one point.
        /// </summary>
        public Region GetBoundingRectangle()
        {
            Region r = new Region ();
            Android.Gms.Maps.Model.LatLngBounds.Builder builder = new Android.Gms.Maps.Model.LatLngBounds.Builder ();
            foreach (Coord point in this._outer) {
                builder.Include (new Android.Gms.Maps.Model.LatLng (point.Latitude, point.Longitude));
            }
            LatLngBounds bounds = builder.Build ();
            r.north = bounds.Northeast.Latitude;
            r.south = bounds.Southwest.Latitude;
            r.east = bounds.Northeast.Longitude;
            r.west = bounds.Southwest.Longitude;
            return r;
        }

        /// <summary>
        /// Same box computation over any polygon's Points. GenerateGridPoints uses it for the
        /// polygons in rects.
        /// </summary>
        Region GetBoundingRectangle(PolygonOptions po)
        {
            Region r = new Region ();
            Android.Gms.Maps.Model.LatLngBounds.Builder builder = new Android.Gms.Maps.Model.LatLngBounds.Builder ();
            foreach (Android.Gms.Maps.Model.LatLng point in po.Points) {
                builder.Include (point);
            }
            LatLngBounds bounds = builder.Build ();
            r.north = bounds.Northeast.Latitude;
            r.south = bounds.Southwest.Latitude;
            r.east = bounds.Northeast.Longitude;
            r.west = bounds.Southwest.Longitude;
            return r;
        }

        /// <summary>
        /// Returns the middle of the bounding box, not the area-weighted centroid. For example,
        /// corners south-west (10, 20) and north-east (14, 30) give (12, 25).
        /// </summary>
        public static Coord CalcCenter(Coord[] points)
        {
            Coord cr;
            Android.Gms.Maps.Model.LatLngBounds.Builder builder = new Android.Gms.Maps.Model.LatLngBounds.Builder ();
            foreach (Coord point in points) {
                builder.Include (new Android.Gms.Maps.Model.LatLng (point.Latitude, point.Longitude));
            }
            LatLngBounds bounds = builder.Build ();
            Android.Gms.Maps.Model.LatLng sw = bounds.Southwest;
            Android.Gms.Maps.Model.LatLng ne = bounds.Northeast;
            double deltalat = (ne.Latitude - sw.Latitude) / 2d;
            double deltalong = (ne.Longitude - sw.Longitude) / 2d;
            cr = new Coord (sw.Latitude + deltalat, sw.Longitude + deltalong);

            return cr;
        }

        /// <summary>
        /// Plain index into _outer with no wrap-around; callers stay in the range 0 to Length-1.
        /// </summary>
        Coord GetCoord(int i){
            return this._outer [i];
        }

        /// <summary>
        /// Even-odd ray casting: it counts outer-ring edges that cross the point's latitude west of
        /// the point. For a square with corners (0,0), (2,0), (2,2), (0,2) and point (1,1), only
        /// the edge at longitude 0 crosses west of it, so the count is odd and the point is inside.
        /// </summary>
        public bool PointInPolygon(Coord point, bool DoNotCheckHole = true, bool DoNotCheckOtherPolygons=true)
        {
            int j = this._outer.Length - 1;
            bool oddNodes = false;
            bool oddHoleNodes = false;
            for (int i=0; i < this._outer.Length; i++){
                // The half-open test counts a vertex lying on the point's latitude for just one of
                // its two edges. It also ensures the two latitudes differ, so the division below
                // never divides by zero.
                if ((GetCoord (i).Latitude < point.Latitude && GetCoord (j).Latitude >= point.Latitude) || (GetCoord (j).Latitude < point.Latitude && GetCoord (i).Latitude >= point.Latitude))
                {
                    // Finds the longitude where the edge meets the point's latitude, by linear
                    // interpolation between the two vertices.
                    if (GetCoord (i).Longitude + (point.Latitude - GetCoord (i).Latitude) / (GetCoord (j).Latitude - GetCoord (i).Latitude) * (GetCoord (j).Longitude - GetCoord (i).Longitude) < point.Longitude)
                    {
                        oddNodes = !oddNodes;
                    }
                }
                // j trails i, so the first edge joins the last vertex back to the first and the
                // ring is closed.
                j = i;
            }

            if (oddNodes) {
                // Holes are checked only for points inside the outer ring. Landing inside any hole
                // makes the point outside.
                if (!DoNotCheckHole) {
                    for (int k = 0; k < this.rect.Holes.Count (); k++) {
                        IList<LatLng> hole = this.rect.Holes [k];

                        j = hole.Count() - 1;
                        oddHoleNodes = false;

                        for (int i = 0; i < hole.Count(); i++) {
                            if ((hole [i].Latitude < point.Latitude && hole [j].Latitude >= point.Latitude) || (hole [j].Latitude < point.Latitude && hole [i].Latitude >= point.Latitude)) {
                                if (hole [i].Longitude + (point.Latitude - hole [i].Latitude) / (hole [j].Latitude - hole [i].Latitude) * (hole [j].Longitude - hole [i].Longitude) < point.Longitude) {
                                    oddHoleNodes = !oddHoleNodes;
                                }
                            }
                            j = i;
                        }
                        if (oddHoleNodes) {
                    
                            oddNodes = false;
                            break;
                        }
                    }
                }
            }

            // Runs when the point is outside the outer ring or inside a hole. The point then
            // counts as inside if any polygon in rects contains it.
            if (!oddNodes && !DoNotCheckOtherPolygons) {
                foreach (PolygonOptions po in this.rects) {
                    oddNodes = this.PointInPolygon (po, point);
                    if (oddNodes)
                        break;
                }
            } 

            return oddNodes;
        }

        /// <summary>
        /// The same crossing count over a polygon's Points, with no holes; it serves the polygons
        /// in rects.
        /// </summary>
        bool PointInPolygon(PolygonOptions po, Coord point)
        {
            int j = po.Points.Count() - 1;
            bool oddNodes = false;

            for (int i=0; i <po.Points.Count(); i++){
                if ((po.Points[i].Latitude < point.Latitude && po.Points[j].Latitude >= point.Latitude) || (po.Points[j].Latitude < point.Latitude && po.Points[i].Latitude >= point.Latitude))
                {
                    if (po.Points[i].Longitude + (point.Latitude - po.Points[i].Latitude) / (po.Points[j].Latitude - po.Points[i].Latitude) * (po.Points[j].Longitude - po.Points[i].Longitude) < point.Longitude)
                    {
                        oddNodes = !oddNodes;
                    }
                }
                j = i;
            }

            return oddNodes;
        }

        /// <summary>
        /// Uses a spherical Earth of radius 6371 km, where one degree of latitude is about 111.19
        /// km. So 1 km is about 0.008993 degrees.
        /// </summary>
        public double KMToLatitudeDegrees(double km)  
        {  
            double earth = 6371; // earth's radius  
            double latDegreetoDist = ( 2.0 * Math.PI * earth) / 360.0;  
          
            double K= km / latDegreetoDist;  
                  
            return K;  
        }  
    
        /// <summary>
        /// A degree of longitude shrinks by cos(latitude). At 60 degrees it is about 55.6 km, so 1
        /// km is about 0.01799 degrees. Near the poles the result grows without bound.
        /// </summary>
        public double KMToLongitudeDegrees(double km,double atLatitude)  
        {  
            double earth = 6371; // earth's radius  
            double latDegreetoDist = ( 2.0 * Math.PI * earth) / 360.0 ;  
            double temp = atLatitude * Math.PI / 180;  
            double longDegreetoDist = latDegreetoDist * Math.Cos(temp);  
      
            double K= km / longDegreetoDist;  
  
            return K;  
        }  

        /// <summary>
        /// Lazy iterator over a grid of points spaced meters apart, with rows from north to south.
        /// Alternate rows run east then west, giving a back-and-forth path. meters must be
        /// positive, since a zero step never moves the loops on.
        /// </summary>
        public IEnumerable<Coord> GenerateGridPoints(double meters)
        {
            Region r = this.GetBoundingRectangle();
            // vdelta is the longitude step, measured at the box's middle latitude, and hdelta is
            // the latitude step. At 45 degrees and 100 m, they are about 0.001272 and 0.000899
            // degrees.
            double vdelta = this.KMToLongitudeDegrees(meters/1000d, (r.north+r.south)/2d);
            double hdelta = this.KMToLatitudeDegrees(meters/1000d);
            Boolean oddrow = false;
            // Each row starts half a step inside the box edge, so points sit at the centres of
            // grid cells.
            for (double latitude=r.north-(hdelta/2d);latitude>r.south;latitude-=hdelta) {
                List<Coord>	sortlist = new List<Coord> ();
                for (double longitude=r.west+(vdelta/2d);longitude<r.east;longitude+=vdelta) {
                    Coord p = new Coord (latitude, longitude);
                    // Holes are excluded here and rects are skipped, because those polygons get
                    // their own pass below.
                    if (!this.PointInPolygon (p, false, true)) {
                        continue;
                    }
                    sortlist.Add (p);
                }
                if (oddrow) {
                    foreach (Coord p in sortlist.OrderByDescending(z => z.Longitude))
                        yield return p;
                } else {
                    foreach (Coord p in sortlist.OrderBy(z => z.Longitude))
                        yield return p;
                }
                oddrow = !oddrow;
            }
            oddrow = false;
            // oddrow is reset only once, so the back-and-forth direction carries on from one
            // polygon in rects to the next.
            foreach (PolygonOptions p in this.rects) {
                r = this.GetBoundingRectangle (p);
                vdelta = this.KMToLongitudeDegrees(meters/1000d, (r.north+r.south)/2d);
                hdelta = this.KMToLatitudeDegrees(meters/1000d);

                for (double latitude=r.north-(hdelta/2d);latitude>r.south;latitude-=hdelta) {
                    List<Coord>	sortlist = new List<Coord> ();
                    for (double longitude=r.west+(vdelta/2d);longitude<r.east;longitude+=vdelta) {
                        Coord c = new Coord (latitude, longitude);
                        // Tests against this polygon alone, using its own box and spacing.
                        if (!this.PointInPolygon (p, c)) { 
                            continue;
                        }
                        sortlist.Add (c);
                    }
                    if (oddrow) {
                        foreach (Coord c in sortlist.OrderByDescending(z => z.Longitude))
                            yield return c;
                    } else {
                        foreach (Coord c in sortlist.OrderBy(z => z.Longitude))
                            yield return c;
                    }
                    oddrow = !oddrow;
                }
            }
        }

        /// <summary>
        /// Lazy iterator that yields nb points inside the outer ring. Holes and the polygons in
        /// rects are ignored, because the defaults skip them; nb of zero or less yields nothing.
        /// </summary>
        public IEnumerable<Coord> GenerateRandomPoints(int nb)
        {
            // The seed is the millisecond part of the clock, so it ranges from 0 to 999 and
            // repeats between runs.
            Random rand = new Random (DateTime.Now.Millisecond);
            Region r = this.GetBoundingRectangle();
            // hdelta is negative because west comes before east. The random sign makes this
            // harmless.
            double hdelta = (r.west - r.east) / 2d;
            double vdelta = (r.north - r.south) / 2d;
            int count = 0;
            while (count < nb)
            {
                // Next(-1, 1) returns -1 or 0, so each sign is picked about half the time.
                double random_x = rand.Next(-1, 1) < 0 ? -1 : 1;
                double random_y = rand.Next(-1, 1) < 0 ? -1 : 1;
                // Samples are drawn around the box centre, so each offset reaches at most half the
                // box size either way. Points are drawn until nb
                // fall inside the outer ring, with no upper limit on tries.
                double lati = (r.north + r.south) / 2d + (rand.NextDouble() * random_y * vdelta);
                double longi = (r.west + r.east) / 2d + (rand.NextDouble() * random_x * hdelta);
                Coord p = new Coord (lati, longi);
                // Rejection sampling: points outside the ring are simply dropped.
                if (this.PointInPolygon (p)) {
                    count++;
                    yield return p;
                }
            }
        }

    }
}
