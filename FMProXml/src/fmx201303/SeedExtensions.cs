/*
 * Converts seed inputs from the fmx201302 schema classes to fmx201303 ones. Seed conversion
 * assigns scalar fields directly and converts Item only when it holds a name-and-variety object.
 * It passes the crop-year data to a converter that rebuilds the paired Items and ItemsElementName
 * arrays. That converter uses the same per-entry switch as the pesticide one, but over the
 * ItemsChoiceType enum. A null input gives a null output at each level.
 */
namespace FMProXml.fmx201303
{
	using FMProXml.fmx201302;
	
	public static class SeedExtensions
	{
		public static Seed Convert(this FMProXml.fmx201302.Seed objOld)
		{
			if(objOld == null) return null;
			var result = new Seed();
			// Item is a choice field: a name-and-variety object is rebuilt as its 201303 type, and
			// anything else, null included, is assigned unchanged.
			if(objOld.Item is FMProXml.fmx201302.SeedNameAndVarietyType)
				result.Item = ((FMProXml.fmx201302.SeedNameAndVarietyType)objOld.Item).Convert();
			else result.Item = objOld.Item;
			result.Notes = objOld.Notes;
			result.SeedAndCropYear = objOld.SeedAndCropYear.Convert();
			result.local = objOld.local;
			result.localSpecified = objOld.localSpecified;
			return result;
		}
		
		public static Seed[] Convert(this FMProXml.fmx201302.Seed[] lstOld)
		{
			if(lstOld == null) return null;
			var result = new Seed[lstOld.Length];
			for(int i=0; i<lstOld.Length; i++)
				result[i] = lstOld[i].Convert();
			return result;
		}
		
		public static SeedNameAndVarietyType Convert(this FMProXml.fmx201302.SeedNameAndVarietyType objOld)
		{
			if(objOld == null) return null;
			// Carries over only Name and Variety, into a new object each time.
			return new SeedNameAndVarietyType(){Name = objOld.Name, Variety = objOld.Variety};
		}
		
		public static FMProXml.fmx201303.SeedSeedAndCropYear Convert(this FMProXml.fmx201302.SeedSeedAndCropYear objOld)
		{
			if(objOld == null) return null;
			var result = new FMProXml.fmx201303.SeedSeedAndCropYear();
			result.CropYear = objOld.CropYear;
			result.Germination = objOld.Germination;
			result.GerminationSpecified = objOld.GerminationSpecified;
			result.UnitCost = objOld.UnitCost;
			result.UnitCostSpecified = objOld.UnitCostSpecified;
			// Follows the same contract as the pesticide crop-year converter. When Items is
			// non-null, ItemsElementName must be non-null and cover every index of Items. A null
			// entry leaves a null item and the enum's default value as its name.
			if(objOld.Items != null)
			{
				result.Items = new object[objOld.Items.Length];
				result.ItemsElementName = new FMProXml.fmx201303.ItemsChoiceType[objOld.ItemsElementName.Length];
				for(int i=0; i<objOld.Items.Length; i++)
				{
					if(objOld.Items[i] == null) continue;
					switch(objOld.ItemsElementName[i])
					{
						case FMProXml.fmx201302.ItemsChoiceType.ApplicationUnitAny:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType.ApplicationUnitAny;
							result.Items[i] = ((FMProXml.fmx201302.AnyWeightVolumeOrOther)objOld.Items[i]).Convert();
							break;
						case FMProXml.fmx201302.ItemsChoiceType.ApplicationUnitVolume:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType.ApplicationUnitVolume;
							result.Items[i] = ((FMProXml.fmx201302.AnyVolume)objOld.Items[i]).Convert();
							break;
						case FMProXml.fmx201302.ItemsChoiceType.ApplicationUnitWeight:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType.ApplicationUnitWeight;
							result.Items[i] = ((FMProXml.fmx201302.AnyWeight)objOld.Items[i]).Convert();
							break;
						case FMProXml.fmx201302.ItemsChoiceType.ConversionFactor:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType.ConversionFactor;
							// Passed through as the same object. Every other case first casts the
							// entry to the type its element name implies, and throws
							// InvalidCastException on a mismatch.
							result.Items[i] = objOld.Items[i];
							break;
						case FMProXml.fmx201302.ItemsChoiceType.PurchaseAndApplicationUnit:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType.PurchaseAndApplicationUnit;
							result.Items[i] = ((FMProXml.fmx201302.AnyWeightVolumeOrOther)objOld.Items[i]).Convert();
							break;
						case FMProXml.fmx201302.ItemsChoiceType.PurchaseUnitAny:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType.PurchaseUnitAny;
							result.Items[i] = ((FMProXml.fmx201302.AnyWeightVolumeOrOther)objOld.Items[i]).Convert();
							break;
						case FMProXml.fmx201302.ItemsChoiceType.PurchaseUnitVolume:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType.PurchaseUnitVolume;
							result.Items[i] = ((FMProXml.fmx201302.AnyVolume)objOld.Items[i]).Convert();
							break;
						// Catches PurchaseUnitWeight and any unlisted name, treating the entry as
						// AnyWeight.
						default:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType.PurchaseUnitWeight;
							result.Items[i] = ((FMProXml.fmx201302.AnyWeight)objOld.Items[i]).Convert();
							break;
					}
				}
			}
			return result;
		}
		
		public static FMProXml.fmx201303.SeedSeedAndCropYear[] Convert(this FMProXml.fmx201302.SeedSeedAndCropYear[] lstOld)
		{
			if(lstOld == null) return null;
			var result = new FMProXml.fmx201303.SeedSeedAndCropYear[lstOld.Length];
			for(int i=0; i<lstOld.Length; i++)
				result[i] = lstOld[i].Convert();
			return result;
		}
	}
}
