/*
 * Converts GIS data from fmx201302 to fmx201303 types. Overlay and field wrappers, GISData,
 * segment arrays and coordinate arrays are rebuilt by recursing through the overloads here.
 * Overload resolution on each member's type picks the method. Null parts return null, and arrays
 * keep their length and order.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class GISExtensions
    {
        public static fmx201303.GISOverlay Convert(this fmx201302.GISOverlay objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.GISOverlay()
            {
                LRPGISOverlay = Convert(objOld.LRPGISOverlay),
            };
        }

        public static fmx201303.GISField Convert(this fmx201302.GISField objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.GISField()
            {
                LRPGISFeature = Convert(objOld.LRPGISFeature),
            };
        }

        /// <summary>
        /// label, type and typeSpecified are copied directly. Unlike in GISSegment, this type value
        /// does not go through the enum mapper.
        /// </summary>
        public static fmx201303.GISData Convert(this fmx201302.GISData objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.GISData()
            {
                l = Convert(objOld.l),
                i = Convert(objOld.i),
                label = objOld.label,
                type = objOld.type,
                typeSpecified = objOld.typeSpecified,
            };
        }

        /// <summary>
        /// Same-length new array, converted index by index. Null segments stay null.
        /// </summary>
        public static fmx201303.GISSegment[] Convert(this fmx201302.GISSegment[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.GISSegment[] lstNew = new fmx201303.GISSegment[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        /// <summary>
        /// decimated, id and visited are copied unchanged. type is mapped through the feature-type
        /// converter at the end of this class.
        /// </summary>
        public static fmx201303.GISSegment Convert(this fmx201302.GISSegment objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.GISSegment()
            {
                s = Convert(objOld.s),
                decimated = objOld.decimated,
                id = objOld.id,
                type = Convert(objOld.type),
                visited = objOld.visited,
            };
        }

        public static fmx201303.GISCoord[] Convert(this fmx201302.GISCoord[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.GISCoord[] lstNew = new fmx201303.GISCoord[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        /// <summary>
        /// X and Y keep their Specified flags, so a coordinate left unset in the source is still
        /// left out when serialized.
        /// </summary>
        public static fmx201303.GISCoord Convert(this fmx201302.GISCoord objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.GISCoord()
            {
                X = objOld.X,
                XSpecified = objOld.XSpecified,
                Y = objOld.Y,
                YSpecified = objOld.YSpecified,
            };
        }

        /// <summary>
        /// A and L map to their namesakes. Every other value, including any number outside the
        /// named members, becomes P.
        /// </summary>
        public static fmx201303.GISFeatureTypeEnum Convert(this fmx201302.GISFeatureTypeEnum enm)
        {
            fmx201302.GISFeatureTypeEnum oldEnum = enm;
            switch (oldEnum)
            {
                case fmx201302.GISFeatureTypeEnum.A:
                    return fmx201303.GISFeatureTypeEnum.A;
                case fmx201302.GISFeatureTypeEnum.L:
                    return fmx201303.GISFeatureTypeEnum.L;
                default:
                    return fmx201303.GISFeatureTypeEnum.P;
            }
        }
    }
}
