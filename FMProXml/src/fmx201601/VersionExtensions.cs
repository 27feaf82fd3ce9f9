/*
 * Builds an fmx201601 Version with Database set to 201601, even for a null input.
 */
using System;

namespace FMProXml.fmx201601
{
	public static class VersionExtensions
	{
		public static Version Convert(this fmx201503.Version objOld)
		{
			return new Version()
			{
				Database = 201601
			};
		}
	}
}
