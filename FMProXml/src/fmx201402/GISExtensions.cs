using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    #region Conversion
    /// <summary>
    /// The geometry is rebuilt level by level: overlay or field, then data, then segment, then
    /// coordinate. Each level returns null for null input.
    /// </summary>
    public static class GISExtensions
    {
        #region GISOverlay

        /** <summary>
         * Converts GISOverlay to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.GISOverlay Convert(this fmx201401.GISOverlay objOld)
            {
                if(objOld == null)
                    return null; // because this class is nested and optional

                return new fmx201402.GISOverlay() {
                LRPGISOverlay = Convert(objOld.LRPGISOverlay)                   
                };
            }

        #endregion
        #region GISField

        /** <summary>
         * Converts GISField to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.GISField Convert(this fmx201401.GISField objOld)
            {
                if(objOld == null)
                    return null; // because this class is nested and optional

                return new fmx201402.GISField() {
                LRPGISFeature = Convert(objOld.LRPGISFeature)                   
                };
            }

        #endregion
        #region GISData

        /** <summary>
         * Converts GISData to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.GISData Convert(this fmx201401.GISData objOld)
            {
                if(objOld == null)
                    return null; // because this class is sequence member or array of complex type

                // Both l and i pass through EmptyIfNull, so absent lists become empty arrays; the
                // element order, and with it the shape ordering, is preserved.
                return new fmx201402.GISData() {
                l = objOld.l.EmptyIfNull().Select(x => {
                return Convert(x);               
                }).ToArray(),
                i = objOld.i.EmptyIfNull().Select(x => {
                return Convert(x);               
                }).ToArray(),
                label = objOld.label,
                type = objOld.type,
                typeSpecified = objOld.typeSpecified                   
                };
            }

        #endregion
        #region GISSegment

        /** <summary>
         * Converts GISSegment to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.GISSegment Convert(this fmx201401.GISSegment objOld)
            {
                if(objOld == null)
                    return null; // because this class is nested and optional

                return new fmx201402.GISSegment() {
                s = objOld.s.EmptyIfNull().Select(x => {
                return Convert(x);               
                }).ToArray(),
                decimated = objOld.decimated,
                id = objOld.id,
                type = objOld.type.Convert(),
                visited = objOld.visited                   
                };
            }

        #endregion
        #region GISCoord

        /** <summary>
         * Converts GISCoord to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.GISCoord Convert(this fmx201401.GISCoord objOld)
            {
                if(objOld == null)
                    return null; // because this class is sequence member or array of complex type

                // Coordinates are copied exactly, with no rounding or reprojection, so the
                // converted shapes match the source.
                return new fmx201402.GISCoord() {
                X = objOld.X,
                Y = objOld.Y                   
                };
            }

        #endregion
    }

    #endregion
}
