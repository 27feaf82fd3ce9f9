/*
 * Converts manure definitions, their crop-year costs and their nutrient percentages from fmx201602
 * to fmx201701. Manure.Convert maps each nutrient entry with ManureNutrient.Convert below.
 * IsLiquid and the pre-harvest interval unit go through their own overloads, and the other fields
 * are copied.
 */
using System;
using System.Linq;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class ManureExtensions
	{
		public static Manure Convert(this fmx201602.Manure objOld)
		{
			if (objOld == null) return null;
	
			return new Manure
			{
				RowID = 			objOld.RowID,
				ManureNameKey = 			objOld.ManureNameKey,
				Type = 			objOld.Type,
				Supplier = 			objOld.Supplier,
				IsLiquid = 			objOld.IsLiquid.Convert(),
				PreHarvestInterval = 			objOld.PreHarvestInterval,
				PreHarvestIntervalUnit = 			objOld.PreHarvestIntervalUnit.Convert(),
				Notes = 			objOld.Notes,
				GISColour = 			objOld.GISColour,
				ManureNutrients = 			objOld.ManureNutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				insert = 			objOld.insert,
				insertSpecified = 			objOld.insertSpecified,
			};
		}
		/// <summary>
		/// Only the unit-cost unit is converted; the name reference and cost pass through
		/// unchanged.
		/// </summary>
		public static ManureAndCropYear Convert(this fmx201602.ManureAndCropYear objOld)
		{
			if (objOld == null) return null;
	
			return new ManureAndCropYear
			{
				ManureNameRef = 			objOld.ManureNameRef,
				UnitCost = 			objOld.UnitCost,
				UnitCostUnit = 			objOld.UnitCostUnit.Convert(),
			};
		}
		/// <summary>
		/// Percent is copied without rescaling, so 4.5 in the old record is 4.5 in the new one.
		/// </summary>
		public static ManureNutrient Convert(this fmx201602.ManureNutrient objOld)
		{
			if (objOld == null) return null;
	
			return new ManureNutrient
			{
				ManureNutrientNameRef = 			objOld.ManureNutrientNameRef,
				Percent = 			objOld.Percent,
			};
		}
	}
}
