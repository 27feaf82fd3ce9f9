namespace FMProXml.fmx201701 {
    using System.Linq;
    using N = FMProXml.fmx201602;
    using O = FMProXml.fmx201701;

    /// <summary>
    /// Extensions to connect older versions of the flexml schema.
    /// </summary>
    public static class GISExtensions {

        /// <summary>
        /// Convert from old GISOverlay to new (that is currentish).
        /// </summary>
        public static O.GISOverlay Convert(this N.GISOverlay objOld) {
            // A null input maps to null, so absent optional elements stay absent after conversion.
            if (objOld is null) return null;

            // Only the LRP overlay is carried over; it converts to null when the old value is
            // null.
            return new O.GISOverlay() {
                LRPGISOverlay = objOld.LRPGISOverlay.Convert(),
            };
        }


        /// <summary>
        /// Convert from old GISField to new (that is currentish).
        /// </summary>
        public static O.GISField Convert(this N.GISField objOld) {
            if (objOld is null) return null;

            return new O.GISField() {
                LRPGISFeature = objOld.LRPGISFeature.Convert(),
            };
        }

        /// <summary>
        /// Convert from old GISData to new (that is currentish).
        /// </summary>
        public static O.GISData Convert(this N.GISData objOld) {
            if (objOld is null) return null;

            // Null arrays in the old data become empty arrays, so the converted object never has
            // null l or i.
            return new O.GISData() {
                l = objOld.l.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                i = objOld.i.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                label = objOld.label,
                type = objOld.type,
                typeSpecified = objOld.typeSpecified,
            };
        }

        /// <summary>
        /// Convert from old GISSegment to new (that is currentish).
        /// </summary>
        public static O.GISSegment Convert(this N.GISSegment objOld) {
            if (objOld is null) return null;

            // The segment type is converted through its own Convert overload between the two
            // schema enums.
            return new O.GISSegment() {
                s = objOld.s.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                decimated = objOld.decimated,
                id = objOld.id,
                type = objOld.type.Convert(),
                visited = objOld.visited,
            };
        }

        /// <summary>
        /// Convert from old GISCoord to new (that is currentish).
        /// </summary>
        public static O.GISCoord Convert(this N.GISCoord objOld) {
            if (objOld is null) return null;

            return new O.GISCoord() {
                X = objOld.X,
                Y = objOld.Y,
            };
        }

    }
}
