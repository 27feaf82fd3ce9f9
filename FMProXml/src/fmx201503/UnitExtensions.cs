/*
 * Matches requested abbreviations against every unit in a list and wraps the first hit as an
 * AnyTime value.
 */
using System.Linq;

namespace FMProXml.fmx201503 {
    public static class UnitExtensions {

        public static AnyTime GetAnyTimeByAbbreviation(this UnitType[] lstUnits, params string[] strAbbrevs) {
            // Either array being empty returns null; a null array is dereferenced here and throws
            // NullReferenceException.
            if (lstUnits.Length == 0 || strAbbrevs.Length == 0) {
                return null;
            }

            AnyTime timeRet = new AnyTime();
            timeRet.Item = new TimeAbbreviation();
            // Join yields matches in lstUnits order, so units "h","min" with requests ("min","h")
            // give "h"; no match makes First throw InvalidOperationException.
            timeRet.Item.Value = lstUnits.Join(strAbbrevs, u => u.Abbreviation, a => a, (u, a) => a).First();
            return timeRet;
        }
    }
}
