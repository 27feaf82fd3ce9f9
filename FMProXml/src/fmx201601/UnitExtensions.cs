/*
 * Builds an AnyTime holding the first requested abbreviation that some unit carries, or null when
 * either array is empty.
 */
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class UnitExtensions
    {
        public static AnyTime GetAnyTimeByAbbreviation(this UnitType[] lstUnits, params string[] strAbbrevs)
        {
            if (lstUnits.Length == 0 || strAbbrevs.Length == 0)
                return null;

            AnyTime anyTime = new AnyTime();
            anyTime.Item = new TimeAbbreviation();
            // Join follows lstUnits order, not strAbbrevs order; First throws
            // InvalidOperationException when no abbreviation matches.
            anyTime.Item.Value = lstUnits.Join(strAbbrevs, u => u.Abbreviation, a => a, (u, a) => a).First();
            return anyTime;
        }
    }
}
