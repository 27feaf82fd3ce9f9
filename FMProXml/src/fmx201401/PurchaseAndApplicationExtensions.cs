/*
 * Turns the parallel name and value arrays that the old schema uses for a purchase and application
 * choice into one PurchaseAndApplicationType of the new schema. The three Convert overloads run
 * the same steps and differ only in which choice enum tags the names. Each overload looks up a
 * leading tag in lstItemNames and takes the value at the same index in lstItems. For the paired
 * variants it also looks up the matching application tag to find the second value. Units are
 * converted by the old unit types' own Convert methods.
 */
using System;
using System.Text;
using FMProXml.fmx201303;

namespace FMProXml.fmx201401
{
	public static class PurchaseAndApplicationExtensions
	{
		/// <summary>
		/// Tags are tried in a fixed order: single unit, weight, volume, then any. The first tag
		/// found decides the subtype. Null comes back when lstItems is null or none of the four
		/// leading tags is present. For example, names [PurchaseUnitWeight, ApplicationUnitWeight]
		/// with items [a, b] hit the weight branch at index 0, so PurchaseUnit comes from a and
		/// ApplicationUnit from the item at index 1, b.
		/// </summary>
		public static PurchaseAndApplicationType Convert(this ItemsChoiceType[] lstItemNames, object[] lstItems)
		{
			PurchaseAndApplicationType pat = null;
			// lstItemNames is read only when lstItems is non-null, and both arrays must line up
			// entry for entry.
			if (lstItems != null)
			{
				int index;
				// Once a purchase tag is found, its partner application tag must also be in
				// lstItemNames, and so must ConversionFactor in the any case. A missing one gives
				// index -1, and the array access throws. ConversionFactor must hold a boxed
				// decimal for the unboxing cast.
				if ((index = Array.IndexOf(lstItemNames, ItemsChoiceType.PurchaseAndApplicationUnit)) >= 0)
					pat = new PurchaseAndApplicationUnit()
						{
							Unit = ((fmx201303.AnyWeightVolumeOrOther)lstItems[index]).Convert()
						};
				else if ((index = Array.IndexOf(lstItemNames, ItemsChoiceType.PurchaseUnitWeight)) >= 0)
					pat = new PurchaseAndApplicationWeight()
						{
							PurchaseUnit = ((fmx201303.AnyWeight)lstItems[index]).Convert(),
							ApplicationUnit = ((fmx201303.AnyWeight)lstItems[Array.IndexOf(lstItemNames, ItemsChoiceType.ApplicationUnitWeight)]).Convert()
						};
				else if ((index = Array.IndexOf(lstItemNames, ItemsChoiceType.PurchaseUnitVolume)) >= 0)
					pat = new PurchaseAndApplicationVolume()
						{
							PurchaseUnit = ((fmx201303.AnyVolume)lstItems[index]).Convert(),
							ApplicationUnit = ((fmx201303.AnyVolume)lstItems[Array.IndexOf(lstItemNames, ItemsChoiceType.ApplicationUnitVolume)]).Convert(),
						};
				else if ((index = Array.IndexOf(lstItemNames, ItemsChoiceType.PurchaseUnitAny)) >= 0)
					pat = new PurchaseAndApplicationAny()
						{
							PurchaseUnit = ((fmx201303.AnyWeightVolumeOrOther)lstItems[index]).Convert(),
							ApplicationUnit = ((fmx201303.AnyWeightVolumeOrOther)lstItems[Array.IndexOf(lstItemNames, ItemsChoiceType.ApplicationUnitAny)]).Convert(),
							ConversionFactor = (decimal)lstItems[Array.IndexOf(lstItemNames, ItemsChoiceType.ConversionFactor)]
						};
			}
			return pat;
		}
		/// <summary>
		/// Same lookup and tag order as the ItemsChoiceType overload, keyed by ItemsChoiceType1.
		/// </summary>
		public static PurchaseAndApplicationType Convert(this ItemsChoiceType1[] lstItemNames, object[] lstItems)
		{
			PurchaseAndApplicationType pat = null;
			if (lstItems != null)
			{
				int index;
				if ((index = Array.IndexOf(lstItemNames, ItemsChoiceType1.PurchaseAndApplicationUnit)) >= 0)
					pat = new PurchaseAndApplicationUnit()
					{
						Unit = ((fmx201303.AnyWeightVolumeOrOther)lstItems[index]).Convert(),
					};
				else if ((index = Array.IndexOf(lstItemNames, ItemsChoiceType1.PurchaseUnitWeight)) >= 0)
					pat = new PurchaseAndApplicationWeight()
					{
						PurchaseUnit = ((fmx201303.AnyWeight)lstItems[index]).Convert(),
						ApplicationUnit = ((fmx201303.AnyWeight)lstItems[Array.IndexOf(lstItemNames, ItemsChoiceType1.ApplicationUnitWeight)]).Convert(),
					};
				else if ((index = Array.IndexOf(lstItemNames, ItemsChoiceType1.PurchaseUnitVolume)) >= 0)
					pat = new PurchaseAndApplicationVolume()
					{
						PurchaseUnit = ((fmx201303.AnyVolume)lstItems[index]).Convert(),
						ApplicationUnit = ((fmx201303.AnyVolume)lstItems[Array.IndexOf(lstItemNames, ItemsChoiceType1.ApplicationUnitVolume)]).Convert(),
					};
				else if ((index = Array.IndexOf(lstItemNames, ItemsChoiceType1.PurchaseUnitAny)) >= 0)
					pat = new PurchaseAndApplicationAny()
					{
						PurchaseUnit = ((fmx201303.AnyWeightVolumeOrOther)lstItems[index]).Convert(),
						ApplicationUnit = ((fmx201303.AnyWeightVolumeOrOther)lstItems[Array.IndexOf(lstItemNames, ItemsChoiceType1.ApplicationUnitAny)]).Convert(),
						ConversionFactor = (decimal)lstItems[Array.IndexOf(lstItemNames, ItemsChoiceType1.ConversionFactor)]
					};
			}
			return pat;
		}
		/// <summary>
		/// Same lookup and tag order again, keyed by ItemsChoiceType2.
		/// </summary>
		public static PurchaseAndApplicationType Convert(this ItemsChoiceType2[] lstItemNames, object[] lstItems)
		{
			PurchaseAndApplicationType pat = null;
			if (lstItems != null)
			{
				int index;
				if ((index = Array.IndexOf(lstItemNames, ItemsChoiceType2.PurchaseAndApplicationUnit)) >= 0)
					pat = new PurchaseAndApplicationUnit()
					{
						Unit = ((fmx201303.AnyWeightVolumeOrOther)lstItems[index]).Convert(),
					};
				else if ((index = Array.IndexOf(lstItemNames, ItemsChoiceType2.PurchaseUnitWeight)) >= 0)
					pat = new PurchaseAndApplicationWeight()
					{
						PurchaseUnit = ((fmx201303.AnyWeight)lstItems[index]).Convert(),
						ApplicationUnit = ((fmx201303.AnyWeight)lstItems[Array.IndexOf(lstItemNames, ItemsChoiceType2.ApplicationUnitWeight)]).Convert(),
					};
				else if ((index = Array.IndexOf(lstItemNames, ItemsChoiceType2.PurchaseUnitVolume)) >= 0)
					pat = new PurchaseAndApplicationVolume()
					{
						PurchaseUnit = ((fmx201303.AnyVolume)lstItems[index]).Convert(),
						ApplicationUnit = ((fmx201303.AnyVolume)lstItems[Array.IndexOf(lstItemNames, ItemsChoiceType2.ApplicationUnitVolume)]).Convert(),
					};
				else if ((index = Array.IndexOf(lstItemNames, ItemsChoiceType2.PurchaseUnitAny)) >= 0)
					pat = new PurchaseAndApplicationAny()
					{
						PurchaseUnit = ((fmx201303.AnyWeightVolumeOrOther)lstItems[index]).Convert(),
						ApplicationUnit = ((fmx201303.AnyWeightVolumeOrOther)lstItems[Array.IndexOf(lstItemNames, ItemsChoiceType2.ApplicationUnitAny)]).Convert(),
						ConversionFactor = (decimal)lstItems[Array.IndexOf(lstItemNames, ItemsChoiceType2.ConversionFactor)]
					};
			}
			return pat;
		}
	}
}
