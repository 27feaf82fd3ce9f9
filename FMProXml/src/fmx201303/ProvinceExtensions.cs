/*
 * Translates an enum value from the fmx201302 ProvinceEnum201302 to the fmx201303
 * ProvinceEnum201303 through a single switch with one case per member name. Because matching is by
 * name, the numeric values behind the two enums need not line up. Only a single-value converter
 * exists here, with no array overload, so callers map values one at a time.
 */
namespace FMProXml.fmx201303
{
	using FMProXml.fmx201302;
	
    public static class ProvinceExtensions
    {
    	/// <summary>
    	/// An extension method on the old enum, so it is called as value.Convert(). Overload
    	/// resolution tells it apart from the other Convert methods by the enum type of its
    	/// parameter. Each case returns at once, so no case falls through to the next.
    	/// </summary>
    	public static ProvinceEnum201303 Convert(this FMProXml.fmx201302.ProvinceEnum201302 enm)
    	{
    		switch(enm)
    		{
    			// Case order has no effect on the result, since C# requires every case label to be
    			// distinct and each case returns immediately. New members can be inserted anywhere
    			// in the list.
    			case FMProXml.fmx201302.ProvinceEnum201302.AB: return ProvinceEnum201303.AB;
    			case FMProXml.fmx201302.ProvinceEnum201302.BC: return ProvinceEnum201303.BC;
    			case FMProXml.fmx201302.ProvinceEnum201302.MB: return ProvinceEnum201303.MB;
    			case FMProXml.fmx201302.ProvinceEnum201302.NB: return ProvinceEnum201303.NB;
    			case FMProXml.fmx201302.ProvinceEnum201302.NL: return ProvinceEnum201303.NL;
    			case FMProXml.fmx201302.ProvinceEnum201302.NS: return ProvinceEnum201303.NS;
    			case FMProXml.fmx201302.ProvinceEnum201302.NT: return ProvinceEnum201303.NT;
    			case FMProXml.fmx201302.ProvinceEnum201302.NU: return ProvinceEnum201303.NU;
    			case FMProXml.fmx201302.ProvinceEnum201302.ON: return ProvinceEnum201303.ON;
    			case FMProXml.fmx201302.ProvinceEnum201302.PE: return ProvinceEnum201303.PE;
    			case FMProXml.fmx201302.ProvinceEnum201302.QC: return ProvinceEnum201303.QC;
    			case FMProXml.fmx201302.ProvinceEnum201302.SK: return ProvinceEnum201303.SK;
    			
    			// The one-to-one cases continue in the same form. C# does not require a switch on
    			// an enum to cover every member, so a member left out of this list does not fail
    			// to compile.
    			case FMProXml.fmx201302.ProvinceEnum201302.YT: return ProvinceEnum201303.YT;
    			case FMProXml.fmx201302.ProvinceEnum201302.AL: return ProvinceEnum201303.AL;
    			case FMProXml.fmx201302.ProvinceEnum201302.AK: return ProvinceEnum201303.AK;
    			case FMProXml.fmx201302.ProvinceEnum201302.AZ: return ProvinceEnum201303.AZ;
    			case FMProXml.fmx201302.ProvinceEnum201302.AR: return ProvinceEnum201303.AR;
    			case FMProXml.fmx201302.ProvinceEnum201302.CA: return ProvinceEnum201303.CA;
    			case FMProXml.fmx201302.ProvinceEnum201302.CO: return ProvinceEnum201303.CO;
    			case FMProXml.fmx201302.ProvinceEnum201302.CT: return ProvinceEnum201303.CT;
    			case FMProXml.fmx201302.ProvinceEnum201302.DE: return ProvinceEnum201303.DE;
    			case FMProXml.fmx201302.ProvinceEnum201302.FL: return ProvinceEnum201303.FL;
    			case FMProXml.fmx201302.ProvinceEnum201302.GA: return ProvinceEnum201303.GA;
    			case FMProXml.fmx201302.ProvinceEnum201302.HI: return ProvinceEnum201303.HI;
    			case FMProXml.fmx201302.ProvinceEnum201302.ID: return ProvinceEnum201303.ID;
    			case FMProXml.fmx201302.ProvinceEnum201302.IL: return ProvinceEnum201303.IL;
    			case FMProXml.fmx201302.ProvinceEnum201302.IN: return ProvinceEnum201303.IN;
    			case FMProXml.fmx201302.ProvinceEnum201302.IA: return ProvinceEnum201303.IA;
    			case FMProXml.fmx201302.ProvinceEnum201302.KS: return ProvinceEnum201303.KS;
    			case FMProXml.fmx201302.ProvinceEnum201302.KY: return ProvinceEnum201303.KY;
    			case FMProXml.fmx201302.ProvinceEnum201302.LA: return ProvinceEnum201303.LA;
    			case FMProXml.fmx201302.ProvinceEnum201302.ME: return ProvinceEnum201303.ME;
    			case FMProXml.fmx201302.ProvinceEnum201302.MD: return ProvinceEnum201303.MD;
    			case FMProXml.fmx201302.ProvinceEnum201302.MA: return ProvinceEnum201303.MA;
    			case FMProXml.fmx201302.ProvinceEnum201302.MI: return ProvinceEnum201303.MI;
    			case FMProXml.fmx201302.ProvinceEnum201302.MN: return ProvinceEnum201303.MN;
    			case FMProXml.fmx201302.ProvinceEnum201302.MS: return ProvinceEnum201303.MS;
    			case FMProXml.fmx201302.ProvinceEnum201302.MO: return ProvinceEnum201303.MO;
    			case FMProXml.fmx201302.ProvinceEnum201302.MT: return ProvinceEnum201303.MT;
    			case FMProXml.fmx201302.ProvinceEnum201302.NE: return ProvinceEnum201303.NE;
    			case FMProXml.fmx201302.ProvinceEnum201302.NV: return ProvinceEnum201303.NV;
    			case FMProXml.fmx201302.ProvinceEnum201302.NH: return ProvinceEnum201303.NH;
    			case FMProXml.fmx201302.ProvinceEnum201302.NJ: return ProvinceEnum201303.NJ;
    			case FMProXml.fmx201302.ProvinceEnum201302.NM: return ProvinceEnum201303.NM;
    			case FMProXml.fmx201302.ProvinceEnum201302.NY: return ProvinceEnum201303.NY;
    			case FMProXml.fmx201302.ProvinceEnum201302.NC: return ProvinceEnum201303.NC;
    			case FMProXml.fmx201302.ProvinceEnum201302.ND: return ProvinceEnum201303.ND;
    			case FMProXml.fmx201302.ProvinceEnum201302.OH: return ProvinceEnum201303.OH;
    			case FMProXml.fmx201302.ProvinceEnum201302.OK: return ProvinceEnum201303.OK;
    			case FMProXml.fmx201302.ProvinceEnum201302.OR: return ProvinceEnum201303.OR;
    			case FMProXml.fmx201302.ProvinceEnum201302.PA: return ProvinceEnum201303.PA;
    			case FMProXml.fmx201302.ProvinceEnum201302.RI: return ProvinceEnum201303.RI;
    			case FMProXml.fmx201302.ProvinceEnum201302.SC: return ProvinceEnum201303.SC;
    			case FMProXml.fmx201302.ProvinceEnum201302.SD: return ProvinceEnum201303.SD;
    			case FMProXml.fmx201302.ProvinceEnum201302.TN: return ProvinceEnum201303.TN;
    			case FMProXml.fmx201302.ProvinceEnum201302.TX: return ProvinceEnum201303.TX;
    			case FMProXml.fmx201302.ProvinceEnum201302.UT: return ProvinceEnum201303.UT;
    			case FMProXml.fmx201302.ProvinceEnum201302.VT: return ProvinceEnum201303.VT;
    			case FMProXml.fmx201302.ProvinceEnum201302.VI: return ProvinceEnum201303.VI;
    			case FMProXml.fmx201302.ProvinceEnum201302.WA: return ProvinceEnum201303.WA;
    			case FMProXml.fmx201302.ProvinceEnum201302.WV: return ProvinceEnum201303.WV;
    			case FMProXml.fmx201302.ProvinceEnum201302.WI: return ProvinceEnum201303.WI;
    			// WY has no case of its own and is reached only through default. Default also
    			// receives any other value without a case, such as a member added to the old enum
    			// or an integer cast into the enum outside its defined members. A member added to
    			// both enums therefore needs its own case above, or it converts to WY without any
    			// error.
    			default: return ProvinceEnum201303.WY;
    		}
    	}
    }
}
