using System.Collections.Generic;
using System.Linq;

namespace FMProXml
{
    public static class IEnumerableExtensions
    {
        /// <summary>
        /// Optional repeated elements deserialize to null arrays; this lets the converters select
        /// over them without a null check.
        /// </summary>
        public static IEnumerable<T> EmptyIfNull<T>(this IEnumerable<T> source)
        {
            return source ?? Enumerable.Empty<T>();
        }
    }
}
