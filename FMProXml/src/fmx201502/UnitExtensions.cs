/*
 * Returns an AnyTime holding the first given abbreviation that some unit carries, searched in unit
 * order; empty input gives null, and no match throws.
 */
using FMProXml.fmx201502;
using System.CodeDom.Compiler;
using System.Linq;

namespace FMProXml.fmx201502 {
	public static class UnitExtensions {
		public static AnyTime GetAnyTimeByAbbreviation(this UnitType[] lstUnits, params string[] strAbbrevs) {
			if (lstUnits.Length == 0 || strAbbrevs.Length == 0) {
				return null;
			}

			var objRet = new AnyTime();
			objRet.Item = new TimeAbbreviation();
			objRet.Item.Value = lstUnits.Join(strAbbrevs,
				u => u.Abbreviation,
				a => a,
				(u, a) => a).First();

			return objRet;
		}
	}
}
