/*
 * Converts the setup section from fmx201302 to fmx201303. Units and Nutrients go through their own
 * Convert calls. The mixed-type Items and Inputs arrays are rebuilt by testing each element's
 * runtime type and dispatching to the matching converter, which keeps their length and order
 * unchanged.
 */
namespace FMProXml.fmx201303
{
	using FMProXml.fmx201302;
	
	public static class SetupExtensions
	{
		public static FMProXml.fmx201303.Setup Convert(this FMProXml.fmx201302.Setup objOld)
		{
			if(objOld == null) return null;
			return new FMProXml.fmx201303.Setup(){
				Units = objOld.Units.Convert(),
				Nutrients = objOld.Nutrients.Convert(),
				Items = ConvertItems(objOld.Items),
				Inputs = ConvertInputs(objOld.Inputs)
			};
		}
		
		/// <summary>
		/// The is-tests run in order, and the last branch casts without a test. Any non-null
		/// element that matches none of the listed types is treated as a Pest, and throws
		/// InvalidCastException if it is not one. Example: [Crop, Labour] becomes [converted Crop,
		/// converted Labour] at the same indexes.
		/// </summary>
		public static object[] ConvertItems(this object[] lstItems)
		{
			if(lstItems == null) return null;
			object[] result = new object[lstItems.Length];
			for(int i=0; i<lstItems.Length; i++)
			{
				if(lstItems[i] is FMProXml.fmx201302.Contact) result[i] = ((FMProXml.fmx201302.Contact)lstItems[i]).Convert();
				else if(lstItems[i] is FMProXml.fmx201302.Crop) result[i] = ((FMProXml.fmx201302.Crop)lstItems[i]).Convert();
				else if(lstItems[i] is FMProXml.fmx201302.Equipment) result[i] = ((FMProXml.fmx201302.Equipment)lstItems[i]).Convert();
				else if(lstItems[i] is FMProXml.fmx201302.Labour) result[i] = ((FMProXml.fmx201302.Labour)lstItems[i]).Convert();
				else if(lstItems[i] is FMProXml.fmx201302.Level1Land) result[i] = ((FMProXml.fmx201302.Level1Land)lstItems[i]).Convert();
				else if(lstItems[i] is FMProXml.fmx201302.Level2Land) result[i] = ((FMProXml.fmx201302.Level2Land)lstItems[i]).Convert();
				else result[i] = ((FMProXml.fmx201302.Pest)lstItems[i]).Convert();
			}
			return result;
		}
		
		/// <summary>
		/// Uses the same dispatch for inputs, with Seed as the untested last branch.
		/// </summary>
		public static object[] ConvertInputs(this object[] lstInputs)
		{
			if(lstInputs == null) return null;
			object[] result = new object[lstInputs.Length];
			for(int i=0; i<lstInputs.Length; i++)
			{
				if(lstInputs[i] is FMProXml.fmx201302.Fertilizer) result[i] = ((FMProXml.fmx201302.Fertilizer)lstInputs[i]).Convert();
				else if(lstInputs[i] is FMProXml.fmx201302.Manure) result[i] = ((FMProXml.fmx201302.Manure)lstInputs[i]).Convert();
				else if(lstInputs[i] is FMProXml.fmx201302.OtherInput) result[i] = ((FMProXml.fmx201302.OtherInput)lstInputs[i]).Convert();
				else if(lstInputs[i] is FMProXml.fmx201302.Pesticide) result[i] = ((FMProXml.fmx201302.Pesticide)lstInputs[i]).Convert();
				else result[i] = ((FMProXml.fmx201302.Seed)lstInputs[i]).Convert();
			}
			return result;
		}
	}
}
