/*
 * Picks a time abbreviation that appears both in a unit list and in a set of candidates.
 */
using System.Linq;
namespace FMProXml.fmx201403 {
    public static class UnitExtensions {
        public static AnyTime GetAnyTimeByAbbreviation(this UnitType[] lstUnits, params string[] strAbbrevs) {
            if (lstUnits.Length == 0 || strAbbrevs.Length == 0) {
                return null;
            }

            var anyTime = new AnyTime();
            anyTime.Item = new TimeAbbreviation();
            // Results follow lstUnits order: units [hr, min] with candidates (min, hr) give hr. No
            // match makes First throw.
            anyTime.Item.Value = lstUnits.Join(strAbbrevs,
                u => u.Abbreviation,
                a => a,
                (u, a) => a).First();

            return anyTime;
        }
    }
}
