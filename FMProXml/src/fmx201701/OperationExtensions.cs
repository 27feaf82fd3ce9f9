/*
 * Converts a field operation from fmx201602 to fmx201701. Dates, area, costs and notes are copied.
 * Item, units, status and environment go through their own overloads. Each Items entry is sent to
 * the OperationType dispatcher, which picks the converter for the entry's runtime subtype. Land
 * allocations are converted per entry, while equipment and labour elements go into new arrays
 * unchanged.
 */
using System;
using System.Linq;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class OperationExtensions
	{
		/// <summary>
		/// lstLevel2LandAlloc is not read; allocations come from the operation itself.
		/// Each Items entry goes through the subtype dispatcher below.
		/// </summary>
		public static Operation Convert(this fmx201602.Operation objOld,LandAllocation[] lstLevel2LandAlloc)
		{
			if (objOld == null) return null;
	
			return new Operation
			{
				RowID = 			objOld.RowID,
				StartDate = 			objOld.StartDate,
				StopDate = 			objOld.StopDate,
				Item = 			objOld.Item.Convert(),
				TotalArea = 			objOld.TotalArea,
				TotalAreaUnit = 			objOld.TotalAreaUnit.Convert(),
				Duration = 			objOld.Duration,
				Status = 			objOld.Status.Convert(),
				CropGrowthStage = 			objOld.CropGrowthStage,
				OtherCosts = 			objOld.OtherCosts,
				Notes = 			objOld.Notes,
				Items = 			objOld.Items.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				Environment = 			objOld.Environment.Convert(),
				Equipment = 			objOld.Equipment.EmptyIfNull().ToArray(),
				Labour = 			objOld.Labour.EmptyIfNull().ToArray(),
				LandAllocations = 			objOld.LandAllocations.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				GISOverlayData = 			objOld.GISOverlayData.Convert(),
				Image = 			Images.Convert(objOld.Image),
				insert = 			objOld.insert,
				insertSpecified = 			objOld.insertSpecified,
				update = 			objOld.update,
				updateSpecified = 			objOld.updateSpecified,
			};
		}
		/// <summary>
		/// The tests run in order and the first match wins. A null entry fails every is test and
		/// yields null. So does any subtype not listed, so an fmx201602 OperationType subclass
		/// outside these seven leaves a null slot in the Items array.
		/// </summary>
		public static OperationType Convert(this fmx201602.OperationType objOld)
		{
			if (objOld is fmx201602.Seeding) return ((fmx201602.Seeding)objOld).Convert();
			if (objOld is fmx201602.PestControl) return ((fmx201602.PestControl)objOld).Convert();
			if (objOld is fmx201602.Fertilizing) return ((fmx201602.Fertilizing)objOld).Convert();
			if (objOld is fmx201602.ManureSpreading) return ((fmx201602.ManureSpreading)objOld).Convert();
			if (objOld is fmx201602.Irrigating) return ((fmx201602.Irrigating)objOld).Convert();
			if (objOld is fmx201602.Tilling) return ((fmx201602.Tilling)objOld).Convert();
			if (objOld is fmx201602.OtherOperation) return ((fmx201602.OtherOperation)objOld).Convert();
			return null;
		}

	}
}
