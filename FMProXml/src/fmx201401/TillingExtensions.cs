/*
 * Maps an old-schema tilling record to the new schema field by field, converting only the depth
 * and speed units and returning null for null input.
 */
using System;
using System.Text;
using FMProXml.fmx201303;

namespace FMProXml.fmx201401
{
	public static class TillingExtensions
	{
		public static fmx201401.Tilling Convert(this fmx201303.Tilling objOld)
		{
			if (objOld == null)
				return null;

			return new fmx201401.Tilling()
				{
					Description = objOld.Description,
					Area = objOld.Area,
					TillDepth = objOld.TillDepth,
					TillDepthUnit = objOld.TillDepthUnit.Convert(),
					TillSpeed = objOld.TillSpeed,
					TillSpeedUnit = objOld.TillSpeedUnit.Convert(),
					Notes = objOld.Notes
				};
		}
	}
}
