/*
 * Builds a Version with Database 201502; the input, even null, is ignored.
 */
using System;
using System.CodeDom.Compiler;

namespace FMProXml.fmx201502 {
	public static class VersionExtensions {
		public static Version Convert(this fmx201501.Version objOld) {
			return new Version {
				Database = 201502
			};
		}
	}
}
