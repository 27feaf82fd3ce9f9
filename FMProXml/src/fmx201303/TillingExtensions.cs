/*
 * Converts tilling records from fmx201302 to fmx201303. Scalar fields and their Specified flags
 * are assigned directly, and the two unit fields go through Convert. The array overload maps
 * elements one by one and returns null for a null array.
 */
namespace FMProXml.fmx201303
{
	using FMProXml.fmx201302;

	public static class TillingExtensions
	{
		public static Tilling Convert(this FMProXml.fmx201302.Tilling objOld)
		{
			if(objOld == null) return null;
			return new Tilling(){
					Description = objOld.Description,
					Area = objOld.Area,
					AreaSpecified = objOld.AreaSpecified,
					TillDepth = objOld.TillDepth,
					TillDepthSpecified = objOld.TillDepthSpecified,
					TillDepthUnit = objOld.TillDepthUnit.Convert(),
					TillSpeed = objOld.TillSpeed,
					TillSpeedSpecified = objOld.TillSpeedSpecified,
					TillSpeedUnit = objOld.TillSpeedUnit.Convert(),
					Notes = objOld.Notes
			};
		}
		
		public static Tilling[] Convert(this FMProXml.fmx201302.Tilling[] lstOld)
		{
			if(lstOld == null) return null;
			var result = new Tilling[lstOld.Length];
			for(int i=0; i<lstOld.Length; i++)
				result[i] = lstOld[i].Convert();
			return result;
		}
	}
}
