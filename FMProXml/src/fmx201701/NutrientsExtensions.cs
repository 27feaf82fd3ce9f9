/*
 * Converts the nutrient setup and its nutrient definitions from fmx201602 to fmx201701.
 */
using System;
using System.Linq;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class NutrientsExtensions
	{
		/// <summary>
		/// Unlike the other converters here it has no null guard, so objOld must not be null. Only
		/// Nutrients entries are converted; fertilizer, manure and soil nutrient entries go into
		/// new arrays unchanged.
		/// </summary>
		public static NutrientSetup Convert(this fmx201602.NutrientSetup objOld)
		{
			return new NutrientSetup
			{
				Nutrients = 			objOld.Nutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				FertilizerNutrients = 			objOld.FertilizerNutrients.EmptyIfNull().ToArray(),
				ManureNutrients = 			objOld.ManureNutrients.EmptyIfNull().ToArray(),
				SoilNutrients = 			objOld.SoilNutrients.EmptyIfNull().ToArray(),
			};
		}
		/// <summary>
		/// Group and Item go through their own overloads; the key and soil test order are copied.
		/// </summary>
		public static Nutrient Convert(this fmx201602.Nutrient objOld)
		{
			if (objOld == null) return null;
	
			return new Nutrient
			{
				NutrientNameKey = 			objOld.NutrientNameKey,
				Group = 			objOld.Group.Convert(),
				Item = 			objOld.Item.Convert(),
				SoilTestOrder = 			objOld.SoilTestOrder,
			};
		}
	}
}
