/*
 * Copies an image byte array through ToArray so the result shares no storage with the input; null
 * stays null.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201402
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
