/*
 * Checks the text LabelUtility builds for operation and sale rows: a bold date as the title, then
 * a bold kind name and an italic detail line joined by a newline.
 */
using System;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using Xunit;

namespace FMPro.Tests.Library
{
	[Collection("Settings")]
	public class LabelUtilityTests
	{
		[Fact]
		public void AnOperationRowShowsItsDateAndEachActivityWithItsRate()
		{
			var seeding = new Seeding();
			// The expected rate divides Amount by Area, so 100 kg over 4 gives 25, and the '/ha'
			// part comes from the operation's TotalAreaUnit on the next line.
			seeding.Seeds = new[] { new SeedingSeed { Item = new SeedName { name = "Corn" }, Amount = 100, Area = 4, AmountUnit = new AnyWeightVolumeOrOther { Item = new WeightAbbreviation { Value = "kg" } } } };
			var op = new Operation { StartDate = new DateTime(2017, 5, 4), Items = new OperationType[] { seeding }, TotalAreaUnit = new AnyArea { Item = new AreaAbbreviation { Value = "ha" } } };

			Assert.Equal("<b>2017-05-04</b>", LabelUtility.GetOperationTitleReadableLabel(op));
			Assert.Equal("<b>Seeding</b>\n<i>Corn (25 kg/ha)</i>", LabelUtility.GetOperationReadableLabel(op));
		}

		[Fact]
		public void ASaleRowShowsItsDateCropAndAmount()
		{
			// A sale's detail shows GrossAmount as given, with no division by area, followed by
			// its unit.
			var sale = new Sale { DateCreated = new DateTime(2017, 9, 30), Item = new CropName { name = "Wheat" }, GrossAmount = 120, AmountUnit = new AnyWeightOrVolume { Item = new WeightAbbreviation { Value = "t" } } };

			Assert.Equal("<b>2017-09-30</b>", LabelUtility.GetSaleTitleReadableLabel(sale));
			Assert.Equal("<b>Sale</b>\n<i>Wheat 120 t</i>", LabelUtility.GetSaleReadableLabel(sale));
		}
	}
}
