/*
 * Copies image bytes into a new array so the old and new records don't share a buffer, and null
 * stays null.
 */
using System;
using System.Linq;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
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
