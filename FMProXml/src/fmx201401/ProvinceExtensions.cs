/*
 * Maps a 201303 province or state code to the 201401 enum, and returns null when the old value is
 * not marked as specified. Each case matches one old member to the new member with the identical
 * two-letter name. Any member without a case gives null rather than a default code, so callers
 * must handle a null result even when the flag is true.
 */
using System;
using System.Xml.Serialization;
using FMProXml.fmx201303;
namespace FMProXml.fmx201401
{
    public static class ProvinceExtensions
    {
        #region Implementation

        /// <summary>
        /// When blnIsSpecified is false the enum value is ignored and null is returned. Callers
        /// should therefore pass the old field's matching specified flag, or a real code will be
        /// dropped.
        /// </summary>
        public static ProvinceEnum201401? Convert(this FMProXml.fmx201303.ProvinceEnum201303 enm, bool blnIsSpecified)
        {
            if (!blnIsSpecified) { return null; }
            // The nullable result lets both "not specified" and "no matching code" be expressed
            // without a sentinel enum member.
            switch (enm)
            {
                // Example trace: (ON, true) returns ProvinceEnum201401.ON, while (ON, false)
                // returns null before the switch is reached.
                case ProvinceEnum201303.AB: return ProvinceEnum201401.AB;
                case ProvinceEnum201303.BC: return ProvinceEnum201401.BC;
                case ProvinceEnum201303.MB: return ProvinceEnum201401.MB;
                case ProvinceEnum201303.NB: return ProvinceEnum201401.NB;
                case ProvinceEnum201303.NL: return ProvinceEnum201401.NL;
                case ProvinceEnum201303.NS: return ProvinceEnum201401.NS;
                case ProvinceEnum201303.NT: return ProvinceEnum201401.NT;
                case ProvinceEnum201303.NU: return ProvinceEnum201401.NU;
                case ProvinceEnum201303.ON: return ProvinceEnum201401.ON;
                case ProvinceEnum201303.PE: return ProvinceEnum201401.PE;
                case ProvinceEnum201303.QC: return ProvinceEnum201401.QC;
                case ProvinceEnum201303.SK: return ProvinceEnum201401.SK;
                case ProvinceEnum201303.YT: return ProvinceEnum201401.YT;
                // The cases from here on follow the same one-to-one pattern. Supporting a new code
                // needs a member in both enums and a case here; otherwise it silently becomes
                // null.
                case ProvinceEnum201303.AL: return ProvinceEnum201401.AL;
                case ProvinceEnum201303.AK: return ProvinceEnum201401.AK;
                case ProvinceEnum201303.AZ: return ProvinceEnum201401.AZ;
                case ProvinceEnum201303.AR: return ProvinceEnum201401.AR;
                case ProvinceEnum201303.CA: return ProvinceEnum201401.CA;
                case ProvinceEnum201303.CO: return ProvinceEnum201401.CO;
                case ProvinceEnum201303.CT: return ProvinceEnum201401.CT;
                case ProvinceEnum201303.DE: return ProvinceEnum201401.DE;
                case ProvinceEnum201303.FL: return ProvinceEnum201401.FL;
                case ProvinceEnum201303.GA: return ProvinceEnum201401.GA;
                case ProvinceEnum201303.HI: return ProvinceEnum201401.HI;
                case ProvinceEnum201303.ID: return ProvinceEnum201401.ID;
                case ProvinceEnum201303.IL: return ProvinceEnum201401.IL;
                case ProvinceEnum201303.IN: return ProvinceEnum201401.IN;
                case ProvinceEnum201303.IA: return ProvinceEnum201401.IA;
                case ProvinceEnum201303.KS: return ProvinceEnum201401.KS;
                case ProvinceEnum201303.KY: return ProvinceEnum201401.KY;
                case ProvinceEnum201303.LA: return ProvinceEnum201401.LA;
                case ProvinceEnum201303.ME: return ProvinceEnum201401.ME;
                case ProvinceEnum201303.MD: return ProvinceEnum201401.MD;
                case ProvinceEnum201303.MA: return ProvinceEnum201401.MA;
                case ProvinceEnum201303.MI: return ProvinceEnum201401.MI;
                case ProvinceEnum201303.MN: return ProvinceEnum201401.MN;
                case ProvinceEnum201303.MS: return ProvinceEnum201401.MS;
                case ProvinceEnum201303.MO: return ProvinceEnum201401.MO;
                case ProvinceEnum201303.MT: return ProvinceEnum201401.MT;
                case ProvinceEnum201303.NE: return ProvinceEnum201401.NE;
                case ProvinceEnum201303.NV: return ProvinceEnum201401.NV;
                case ProvinceEnum201303.NH: return ProvinceEnum201401.NH;
                case ProvinceEnum201303.NJ: return ProvinceEnum201401.NJ;
                case ProvinceEnum201303.NM: return ProvinceEnum201401.NM;
                case ProvinceEnum201303.NY: return ProvinceEnum201401.NY;
                case ProvinceEnum201303.NC: return ProvinceEnum201401.NC;
                case ProvinceEnum201303.ND: return ProvinceEnum201401.ND;
                case ProvinceEnum201303.OH: return ProvinceEnum201401.OH;
                case ProvinceEnum201303.OK: return ProvinceEnum201401.OK;
                case ProvinceEnum201303.OR: return ProvinceEnum201401.OR;
                case ProvinceEnum201303.PA: return ProvinceEnum201401.PA;
                case ProvinceEnum201303.RI: return ProvinceEnum201401.RI;
                case ProvinceEnum201303.SC: return ProvinceEnum201401.SC;
                case ProvinceEnum201303.SD: return ProvinceEnum201401.SD;
                case ProvinceEnum201303.TN: return ProvinceEnum201401.TN;
                case ProvinceEnum201303.TX: return ProvinceEnum201401.TX;
                case ProvinceEnum201303.UT: return ProvinceEnum201401.UT;
                case ProvinceEnum201303.VT: return ProvinceEnum201401.VT;
                case ProvinceEnum201303.VI: return ProvinceEnum201401.VI;
                case ProvinceEnum201303.WA: return ProvinceEnum201401.WA;
                case ProvinceEnum201303.WV: return ProvinceEnum201401.WV;
                case ProvinceEnum201303.WI: return ProvinceEnum201401.WI;
                case ProvinceEnum201303.WY: return ProvinceEnum201401.WY;
                // An old member with no case yields null, the same result as an unspecified value,
                // so callers cannot tell the two apart from the return value alone.
                default: return null;
            }
        }

        #endregion
    }
}
