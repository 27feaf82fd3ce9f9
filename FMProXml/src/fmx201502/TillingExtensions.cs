/*
 * Copies an fmx201501 Tilling into a new fmx201502 Tilling, returning null for null input; depth
 * and speed values are copied unchanged, while their unit fields pass through their own Convert
 * overloads.
 */
namespace FMProXml.fmx201502
{
    public static class TillingExtensions{
    	
    	public static Tilling Convert(this FMProXml.fmx201501.Tilling objOld) {
			if (objOld == null) { return null; }
			Tilling objNew = new Tilling();
			objNew.Description = objOld.Description;
			objNew.Area = objOld.Area;
			objNew.TillDepth = objOld.TillDepth;
			objNew.TillDepthUnit = objOld.TillDepthUnit.Convert();
			objNew.TillSpeed = objOld.TillSpeed;
			objNew.TillSpeedUnit = objOld.TillSpeedUnit.Convert();
			objNew.Notes = objOld.Notes;
			return objNew;
		}
		
	}
}
