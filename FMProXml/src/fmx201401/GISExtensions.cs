/*
 * Converts GIS structures from fmx201303 to fmx201401. Overlays and fields each wrap one converted
 * item, data and segment records convert their lists item by item, and coordinates copy X and Y.
 * The feature-type enum is mapped case by case. Each class Convert returns null for null input, so
 * a missing GIS part stays missing in the result.
 */
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;
using System.Linq;

namespace FMProXml.fmx201401
{
    public static class GISExtensions
    {
        public static RES.GISOverlay Convert(this YEF.GISOverlay objOld)
        {
            if (objOld == null)
                return null;

            return new RES.GISOverlay
            {
                LRPGISOverlay = objOld.LRPGISOverlay.Convert()
            };
        }

        public static RES.GISField Convert(this YEF.GISField objOld)
        {
            if (objOld == null)
                return null;

            return new RES.GISField
            {
                LRPGISFeature = objOld.LRPGISFeature.Convert()
            };
        }

        public static RES.GISData Convert(this YEF.GISData objOld)
        {
            if (objOld == null)
                return null;

            return new RES.GISData
            {
                l = objOld.l.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                i = objOld.i.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                label = objOld.label,
                type = objOld.type,
                typeSpecified = objOld.typeSpecified
            };
        }

        public static RES.GISSegment Convert(this YEF.GISSegment objOld)
        {
            if (objOld == null)
                return null;

            return new RES.GISSegment
            {
                s = objOld.s.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                decimated = objOld.decimated,
                id = objOld.id,
                type = objOld.type.Convert(),
                visited = objOld.visited
            };
        }

        public static RES.GISCoord Convert(this YEF.GISCoord objOld)
        {
            if (objOld == null)
                return null;

            return new RES.GISCoord
            {
                X = objOld.X,
                Y = objOld.Y
            };
        }

        public static RES.GISFeatureTypeEnum Convert(this YEF.GISFeatureTypeEnum enm)
        {
            switch (enm)
            {
                case YEF.GISFeatureTypeEnum.A:
                    return RES.GISFeatureTypeEnum.A;
                case YEF.GISFeatureTypeEnum.L:
                    return RES.GISFeatureTypeEnum.L;
                case YEF.GISFeatureTypeEnum.P:
                    return RES.GISFeatureTypeEnum.P;
                // Values outside A, L and P, such as a cast integer with no named member, fall
                // back to P rather than throwing; for example (GISFeatureTypeEnum)7 maps to P.
                default:
                    return RES.GISFeatureTypeEnum.P;
            }
        }
    }
}
