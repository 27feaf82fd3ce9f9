/*
 * Converts fmx201403 GIS objects to fmx201501 ones, from the overlay and field wrappers down
 * through data, segments and single coordinates. Each method returns null for null input.
 * Otherwise it builds a new object, and passes nested members and each item of the l, i and s
 * arrays through further Convert overloads. Coordinates are copied as plain X and Y values.
 */
namespace FMProXml.fmx201501
{
    using System;
    using System.Linq;
    using System.Text;

    public static class GISExtensions
    {
        public static GISOverlay Convert(this fmx201403.GISOverlay objOld)
        {
            if (objOld == null)
                return null;
            return new GISOverlay()
            {
                LRPGISOverlay = objOld.LRPGISOverlay.Convert(),
            };
        }
        public static GISField Convert(this fmx201403.GISField objOld)
        {
            if (objOld == null)
                return null;
            return new GISField()
            {
                LRPGISFeature = objOld.LRPGISFeature.Convert(),
            };
        }
        public static GISData Convert(this fmx201403.GISData objOld)
        {
            if (objOld == null)
                return null;
            // type is assigned directly together with typeSpecified, because XmlSerializer leaves
            // type out when that flag is false. GISSegment below converts its type through an
            // overload instead.
            return new GISData()
            {
                l = (from x in objOld.l.EmptyIfNull()
                                       select x.Convert()).ToArray(),
                i = (from x in objOld.i.EmptyIfNull()
                            select x.Convert()).ToArray(),
                label = objOld.label,
                type = objOld.type,
                typeSpecified = objOld.typeSpecified,
            };
        }
        public static GISSegment Convert(this fmx201403.GISSegment objOld)
        {
            if (objOld == null)
                return null;
            // Each segment keeps its id, decimated and visited values, while its point list is
            // rebuilt into a new array.
            return new GISSegment()
            {
                s = (from x in objOld.s.EmptyIfNull()
                            select x.Convert()).ToArray(),
                decimated = objOld.decimated,
                id = objOld.id,
                type = objOld.type.Convert(),
                visited = objOld.visited,
            };
        }
        public static GISCoord Convert(this fmx201403.GISCoord objOld)
        {
            if (objOld == null)
                return null;
            return new GISCoord()
            {
                X = objOld.X,
                Y = objOld.Y,
            };
        }
    }
}
