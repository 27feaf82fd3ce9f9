/*
 * Converts 201502 GIS data to 201503 through a chain of Convert overloads. An overlay or field
 * wraps one item converted by its own overload, GISData converts its arrays l and i element by
 * element, a GISSegment converts its array s the same way, and GISCoord copies X and Y. Each
 * overload shown here returns null on null input, so a null element stays null in the converted
 * array.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace FMProXml.fmx201503
{
    /// <summary>
    /// The extension methods used to convert from 201502 to the current schema
    /// </summary>
    public static class GISExtensions
    {
        public static GISOverlay Convert(this fmx201502.GISOverlay objOld)
        {
            if (objOld == null)                
            {
                return null;                
            }

            // Only the wrapped LRPGISOverlay is carried over, converted with its own overload.
            return new GISOverlay
            {
                LRPGISOverlay = objOld.LRPGISOverlay.Convert(),
            };            
        }

        public static GISField Convert(this fmx201502.GISField objOld)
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

        public static GISData Convert(this fmx201502.GISData objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // label and type are assigned directly, with no Convert on type, unlike
            // GISSegment.type. typeSpecified is copied alongside type so the XmlSerializer
            // presence flag still matches.
            return new GISData
            {
                l = objOld.l.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                i = objOld.i.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                label = objOld.label,
                type = objOld.type,
                typeSpecified = objOld.typeSpecified,
            };            
        }

        public static GISSegment Convert(this fmx201502.GISSegment objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // decimated, id and visited are copied as they are; type goes through the Convert
            // overload for its own type.
            return new GISSegment
            {
                s = objOld.s.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                decimated = objOld.decimated,
                id = objOld.id,
                type = objOld.type.Convert(),
                visited = objOld.visited,
            };            
        }

        public static GISCoord Convert(this fmx201502.GISCoord objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Coordinates are copied as they are, with no reprojection or rounding.
            return new GISCoord
            {
                X = objOld.X,
                Y = objOld.Y,
            };            
        }

    }
}
