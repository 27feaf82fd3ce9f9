/*
 * Converts a manure spreading operation, and each manure applied in it, from fmx201303 to
 * fmx201401; null input gives null at both levels.
 */
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;
using System.Linq;

namespace FMProXml.fmx201401
{
	public static class ManureSpreadingExtensions
	{
		/// <remarks/>
		public static RES.ManureSpreading Convert(this YEF.ManureSpreading objOld)
		{
            if (objOld == null)
                return null;

            return new RES.ManureSpreading
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Manure = objOld.ManureSpreadingManure.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        public static RES.ManureSpreadingManure Convert(this YEF.ManureSpreadingManureSpreadingManure objOld)
        {
            if (objOld == null)
                return null;

            return new RES.ManureSpreadingManure
            {
                ManureAndCropYearNameRef = objOld.ManureNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert()
            };
        }
	}
}
