/*
 * Builds a new version stamp with Database set to 201402; the source is never read, so even null
 * is accepted.
 */
using System;

namespace FMProXml.fmx201402 {
    public static class VersionExtensions {
        public static Version Convert(this FMProXml.fmx201401.Version objOld) {
            return new Version() {
                Database = 201402
            };
        }
    }
}
