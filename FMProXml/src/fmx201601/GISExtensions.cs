/*
 * Converts GIS overlay, field, data, segment and coordinate records from the fmx201503 schema
 * types into their fmx201601 counterparts. Each method returns null for a null input, so a missing
 * branch stays missing instead of becoming an empty object. Container records hand their child
 * values to the matching Convert extension, so a conversion walks down the tree one level at a
 * time.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    public static class GISExtensions
    {
        public static GISOverlay Convert(this fmx201503.GISOverlay objOld)
        {
            if (objOld == null) return null;

            return new GISOverlay
            {
                LRPGISOverlay = objOld.LRPGISOverlay.Convert()
            };
        }

        public static GISField Convert(this fmx201503.GISField objOld)
        {
            if (objOld == null) return null;

            return new GISField
            {
                LRPGISFeature = objOld.LRPGISFeature.Convert()
            };
        }

        public static GISData Convert(this fmx201503.GISData objOld)
        {
            if (objOld == null) return null;

            return new GISData
            {
                l = objOld.l.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                i = objOld.i.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                label = objOld.label,
                type = objOld.type,
                typeSpecified = objOld.typeSpecified
            };
        }

        public static GISSegment Convert(this fmx201503.GISSegment objOld)
        {
            if (objOld == null) return null;

            return new GISSegment
            {
                s = objOld.s.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                decimated = objOld.decimated,
                id = objOld.id,
                type = objOld.type.Convert(),
                visited = objOld.visited
            };
        }

        public static GISCoord Convert(this fmx201503.GISCoord objOld)
        {
            if (objOld == null) return null;

            // X and Y are plain value copies, with no scaling or reprojection between the two
            // schema versions.
            return new GISCoord
            {
                X = objOld.X,
                Y = objOld.Y
            };
        }
    }

}
