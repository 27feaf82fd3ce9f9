/*
 * Maps the fmx201601 GIS object tree onto the matching fmx201602 types through one Convert
 * extension overload per type, which C# picks by the static type of the old object. Each overload
 * returns null for null input, so an absent branch anywhere in the old tree stays absent in the
 * new one instead of throwing. Nested objects and array elements are converted by calling the
 * overload for their own type, so a conversion walks down the tree from overlay or field to
 * coordinates.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201602
{
    public static class GISExtensions
    {
        public static GISOverlay Convert(this FMProXml.fmx201601.GISOverlay objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new GISOverlay
            {
                LRPGISOverlay = objOld.LRPGISOverlay.Convert(),
            };
        }

        public static GISField Convert(this FMProXml.fmx201601.GISField objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new GISField
            {
                LRPGISFeature = objOld.LRPGISFeature.Convert(),
            };
        }

        public static GISData Convert(this FMProXml.fmx201601.GISData objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new GISData
            {
                l = objOld.l.EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                i = objOld.i.EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                label = objOld.label,
                type = objOld.type,
                typeSpecified = objOld.typeSpecified,
            };
        }

        public static GISSegment Convert(this FMProXml.fmx201601.GISSegment objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new GISSegment
            {
                s = objOld.s.EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                decimated = objOld.decimated,
                id = objOld.id,
                type = objOld.type.Convert(),
                visited = objOld.visited,
            };
        }

        public static GISCoord Convert(this FMProXml.fmx201601.GISCoord objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new GISCoord
            {
                X = objOld.X,
                Y = objOld.Y,
            };
        }
    } /* GISExtensions */
}
