/*
 * Copies image bytes into a new array, so converted records share no buffer with old ones; null
 * stays null.
 */
using System.Linq;
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public class Images
    {
        public static byte[] Convert(byte[] objOld)
        {
            if (objOld == null) return null;

            return objOld.ToArray();
        }
    }
}

#pragma warning restore 1591
