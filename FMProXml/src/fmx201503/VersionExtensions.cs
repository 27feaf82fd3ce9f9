/*
 * Returns a new Version with Database set to 201503; the old object, even null, is never read.
 */
using System;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503 {
    public static class VersionExtensions {
        public static Version Convert(this FMProXml.fmx201502.Version objOld) {
            return new Version() {
                Database = 201503
            };
        }
    }
}
