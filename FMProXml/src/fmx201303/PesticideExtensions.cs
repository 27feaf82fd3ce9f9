/*
 * Converts pesticide records from the fmx201302 schema classes to their fmx201303 counterparts,
 * with an object overload and an array overload for each type. The Pesticide converter assigns
 * most fields straight across and sends the type enum and the crop-year details through the other
 * converters. The crop-year converter rebuilds its paired Items and ItemsElementName arrays entry
 * by entry. A null input gives a null output at each level. Unqualified type names here resolve to
 * the fmx201303 types, because the enclosing namespace's own types are found before those imported
 * by the using directive, so every old type is spelled out in full.
 */
namespace FMProXml.fmx201303
{
	using FMProXml.fmx201302;
	
	public static class PesticideExtensions
	{
		/// <summary>
		/// Type and PesticideAndCropYear are written as plain Convert calls, which bind to this
		/// class's own overloads. Each ...Specified flag is assigned next to its value, so each
		/// pair stays matched.
		/// </summary>
		public static FMProXml.fmx201303.Pesticide Convert(this FMProXml.fmx201302.Pesticide objOld)
		{
			if(objOld == null) return null;
			return new FMProXml.fmx201303.Pesticide(){
					PesticideNameKey = objOld.PesticideNameKey,
					Type = Convert(objOld.Type),
					Group =  objOld.Group,
					DaysToReEntry = objOld.DaysToReEntry,
					DaysToHarvest = objOld.DaysToHarvest,
					PCPNo = objOld.PCPNo,
					IsOrganic = objOld.IsOrganic,
					IsOrganicSpecified = objOld.IsOrganicSpecified,
					Notes = objOld.Notes,
					PesticideAndCropYear = Convert(objOld.PesticideAndCropYear),
					local = objOld.local,
					localSpecified = objOld.localSpecified
			};
		}
		
		/// <summary>
		/// Builds an array of the same length, element by element. A null element becomes null
		/// through the single-object overload, and an empty array gives an empty array.
		/// </summary>
		public static FMProXml.fmx201303.Pesticide[] Convert(this FMProXml.fmx201302.Pesticide[] lstOld)
		{
			if(lstOld == null) return null;
			var result = new FMProXml.fmx201303.Pesticide[lstOld.Length];
			for(int i=0; i<lstOld.Length; i++)
				result[i] = lstOld[i].Convert();
			return result;
		}
		
		/// <summary>
		/// Matches by member name, not numeric value, so the two enums may number their members
		/// differently.
		/// </summary>
		public static FMProXml.fmx201303.PesticideTypeEnum Convert(this FMProXml.fmx201302.PesticideTypeEnum enm)
		{
			switch(enm)
			{
				case FMProXml.fmx201302.PesticideTypeEnum.Acaricide: return PesticideTypeEnum.Acaricide;
				case FMProXml.fmx201302.PesticideTypeEnum.Adjuvant: return PesticideTypeEnum.Adjuvant;
				case FMProXml.fmx201302.PesticideTypeEnum.Algaecide: return PesticideTypeEnum.Algaecide;
				case FMProXml.fmx201302.PesticideTypeEnum.AnimalRepellent: return PesticideTypeEnum.AnimalRepellent;
				case FMProXml.fmx201302.PesticideTypeEnum.Bactericide: return PesticideTypeEnum.Bactericide;
				case FMProXml.fmx201302.PesticideTypeEnum.BirdRepellent: return PesticideTypeEnum.BirdRepellent;
				case FMProXml.fmx201302.PesticideTypeEnum.BirdToxicant: return PesticideTypeEnum.BirdToxicant;
				case FMProXml.fmx201302.PesticideTypeEnum.Desiccant: return PesticideTypeEnum.Desiccant;
				case FMProXml.fmx201302.PesticideTypeEnum.Fungicide: return PesticideTypeEnum.Fungicide;
				case FMProXml.fmx201302.PesticideTypeEnum.Herbicide: return PesticideTypeEnum.Herbicide;
				case FMProXml.fmx201302.PesticideTypeEnum.Insecticide: return PesticideTypeEnum.Insecticide;
				case FMProXml.fmx201302.PesticideTypeEnum.Molluscicide: return PesticideTypeEnum.Molluscicide;
				case FMProXml.fmx201302.PesticideTypeEnum.Nematicide: return PesticideTypeEnum.Nematicide;
				case FMProXml.fmx201302.PesticideTypeEnum.Other: return PesticideTypeEnum.Other;
				case FMProXml.fmx201302.PesticideTypeEnum.PlantGrowthRegulator: return PesticideTypeEnum.PlantGrowthRegulator;
				case FMProXml.fmx201302.PesticideTypeEnum.PruningPaint: return PesticideTypeEnum.PruningPaint;
				case FMProXml.fmx201302.PesticideTypeEnum.Rodenticide: return PesticideTypeEnum.Rodenticide;
				// Any value without its own case lands here, SeedTreatment and out-of-range values
				// alike. A member added to both enums needs a case above, or it becomes
				// SeedTreatment without any error.
				default:
					return PesticideTypeEnum.SeedTreatment;
			}
			
		}
		
		public static FMProXml.fmx201303.PesticideTypeEnum[] Convert(this FMProXml.fmx201302.PesticideTypeEnum[] lstOld)
		{
			if(lstOld == null) return null;
			var result = new FMProXml.fmx201303.PesticideTypeEnum[lstOld.Length];
			for(int i=0; i<lstOld.Length; i++)
				result[i] = lstOld[i].Convert();
			return result;
		}
		
		/// <summary>
		/// ItemsElementName[i] names the kind of object held in Items[i]. Both arrays are
		/// reallocated and filled by index so that this pairing survives. When Items is non-null,
		/// ItemsElementName must also be non-null and at least as long, or reading its length or
		/// indexing into it throws.
		/// </summary>
		public static FMProXml.fmx201303.PesticidePesticideAndCropYear Convert(this FMProXml.fmx201302.PesticidePesticideAndCropYear objOld)
		{
			if(objOld == null) return null;
			var result = new FMProXml.fmx201303.PesticidePesticideAndCropYear();
			result.CropYear = objOld.CropYear;
			result.UnitCost = objOld.UnitCost;
			result.UnitCostSpecified = objOld.UnitCostSpecified;
			if(objOld.Items != null)
			{
				result.Items = new object[objOld.Items.Length];
				result.ItemsElementName = new FMProXml.fmx201303.ItemsChoiceType1[objOld.ItemsElementName.Length];
				for(int i=0; i<objOld.Items.Length; i++)
				{
					// A null entry is skipped, which leaves null in the new Items slot and the
					// enum's default value in the name slot. Example: Items [AnyVolume, null, f]
					// named [PurchaseUnitVolume, any, ConversionFactor] becomes [converted
					// AnyVolume, null, f].
					if(objOld.Items[i] == null) continue;
					switch(objOld.ItemsElementName[i])
					{
						case FMProXml.fmx201302.ItemsChoiceType1.ApplicationUnitAny:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType1.ApplicationUnitAny;
							// Each cast follows the element name, so an entry of any other runtime
							// type throws InvalidCastException.
							result.Items[i] = ((FMProXml.fmx201302.AnyWeightVolumeOrOther)objOld.Items[i]).Convert();
							break;
						case FMProXml.fmx201302.ItemsChoiceType1.ApplicationUnitVolume:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType1.ApplicationUnitVolume;
							result.Items[i] = ((FMProXml.fmx201302.AnyVolume)objOld.Items[i]).Convert();
							break;
						case FMProXml.fmx201302.ItemsChoiceType1.ApplicationUnitWeight:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType1.ApplicationUnitWeight;
							result.Items[i] = ((FMProXml.fmx201302.AnyWeight)objOld.Items[i]).Convert();
							break;
						case FMProXml.fmx201302.ItemsChoiceType1.ConversionFactor:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType1.ConversionFactor;
							// Assigned without conversion, so both arrays hold the same object.
							result.Items[i] = objOld.Items[i];
							break;
						case FMProXml.fmx201302.ItemsChoiceType1.PurchaseAndApplicationUnit:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType1.PurchaseAndApplicationUnit;
							result.Items[i] = ((FMProXml.fmx201302.AnyWeightVolumeOrOther)objOld.Items[i]).Convert();
							break;
						case FMProXml.fmx201302.ItemsChoiceType1.PurchaseUnitAny:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType1.PurchaseUnitAny;
							result.Items[i] = ((FMProXml.fmx201302.AnyWeightVolumeOrOther)objOld.Items[i]).Convert();
							break;
						case FMProXml.fmx201302.ItemsChoiceType1.PurchaseUnitVolume:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType1.PurchaseUnitVolume;
							result.Items[i] = ((FMProXml.fmx201302.AnyVolume)objOld.Items[i]).Convert();
							break;
						// Handles PurchaseUnitWeight and any unlisted name, always treating the
						// entry as AnyWeight.
						default:
							result.ItemsElementName[i] = FMProXml.fmx201303.ItemsChoiceType1.PurchaseUnitWeight;
							result.Items[i] = ((FMProXml.fmx201302.AnyWeight)objOld.Items[i]).Convert();
							break;
							
					}
				}
			}
			return result;
		}
		
		public static FMProXml.fmx201303.PesticidePesticideAndCropYear[] Convert(this FMProXml.fmx201302.PesticidePesticideAndCropYear[] lstOld)
		{
			if(lstOld == null) return null;
			var result = new FMProXml.fmx201303.PesticidePesticideAndCropYear[lstOld.Length];
			for(int i=0; i<lstOld.Length; i++)
				result[i] = lstOld[i].Convert();
			return result;
		}
	}
}
