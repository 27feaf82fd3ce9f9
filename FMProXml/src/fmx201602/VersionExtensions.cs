/*
 * Returns a new 201602 Version stamped Database = 201602. The old version is never read, even when
 * it is null.
 */
using System;
using System.Xml.Serialization;

namespace FMProXml.fmx201602
{
    public static partial class VersionExtensions
    {
        public static Version Convert(this fmx201601.Version objOld)
        {
            return new Version
            {
                Database = 201602,
            };
        }
    }
}
