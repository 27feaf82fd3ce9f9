/*
 * Copies an image byte array into a new array with ToArray, so the old and new records do not
 * share a buffer; null stays null.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201502
{
    public class Images
    {
        public static byte[] Convert(byte[] objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return objOld.AsEnumerable().ToArray<byte>();
        }
    }
}
