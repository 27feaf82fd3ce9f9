/*
 * Discards the old version and stamps database number 201403; objOld is never read.
 */
using System;
namespace FMProXml.fmx201403 {
    public static class VersionExtensions {
        public static Version Convert(this fmx201402.Version objOld) {
            return new Version {
                Database = 201403,
            };
        }
    }
}
