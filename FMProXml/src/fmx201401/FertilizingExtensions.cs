/*
 * Converts a fertilizing operation, and each fertilizer applied in it, from fmx201303 to
 * fmx201401; units go through their own Convert overloads and null input gives null at both
 * levels.
 */
using System;
using System.Linq;
using FMProXml;
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;

namespace FMProXml.fmx201401
{
	public static class FertilizingExtensions
	{
		/// <remarks/>
		public static RES.Fertilizing Convert(this YEF.Fertilizing objOld)
		{
            if (objOld == null)
                return null;

            return new RES.Fertilizing
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Fertilizers = objOld.FertilizingFertilizer.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        public static RES.FertilizingFertilizer Convert(this YEF.FertilizingFertilizingFertilizer objOld)
        {
            if (objOld == null)
                return null;

            return new RES.FertilizingFertilizer
            {
                FertilizerAndCropYearNameRef = objOld.FertilizerNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                LotNumber = objOld.LotNumber
            };
        }
	}
}
