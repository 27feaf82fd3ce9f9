/*
 * Converts GIS overlay, field, data, segment and coordinate objects from fmx201501 to fmx201502.
 * The methods nest: overlays and fields wrap a converted inner object, data holds arrays converted
 * element by element, segments hold arrays of their own, and coordinates copy X and Y. Every
 * overload returns null for a null source.
 */
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class GISExtensions
    {
        public static GISOverlay Convert(this fmx201501.GISOverlay objOld)
        {
            if (objOld == null) return null;
            return new GISOverlay
            {
                LRPGISOverlay = objOld.LRPGISOverlay.Convert()
            };
        }

        public static GISField Convert(this fmx201501.GISField objOld)
        {
            if (objOld == null) return null;
            return new GISField
            {
                LRPGISFeature = objOld.LRPGISFeature.Convert()
            };
        }

        public static GISData Convert(this fmx201501.GISData objOld)
        {
            if (objOld == null) return null;
            // The l and i arrays are converted separately and keep their order. type is copied as
            // is with its typeSpecified flag, which XmlSerializer checks before writing type.
            return new GISData
            {
                l = objOld.l.EmptyIfNull().Select(x =>
                    {
                        return x.Convert();
                    }).ToArray(),
                i = objOld.i.EmptyIfNull().Select(x =>
                    {
                        return x.Convert();
                    }).ToArray(),
                label = objOld.label,
                type = objOld.type,
                typeSpecified = objOld.typeSpecified
            };
        }

        public static GISSegment Convert(this fmx201501.GISSegment objOld)
        {
            if (objOld == null) return null;
            // Unlike GISData, the segment's type is passed through Convert rather than copied.
            return new GISSegment
            {
                s = objOld.s.EmptyIfNull().Select(x =>
                    {
                        return x.Convert();
                    }).ToArray(),
                decimated = objOld.decimated,
                id = objOld.id,
                type = objOld.type.Convert(),
                visited = objOld.visited
            };
        }

        public static GISCoord Convert(this fmx201501.GISCoord objOld)
        {
            if (objOld == null) return null;
            return new GISCoord
            {
                X = objOld.X,
                Y = objOld.Y
            };
        }
    }
}
