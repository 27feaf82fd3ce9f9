/*
 * Gives each converted record its own copy of the image bytes, keeping null as null.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201602
{
    public class Images
    {
        public static byte[] Convert(byte[] objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return objOld.ToArray();
        }
    } /* Images */
}
