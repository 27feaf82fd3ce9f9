/*
 * Builds a new-schema Setup from an old one by sorting the old mixed Items and Inputs arrays into
 * typed arrays by runtime type. Most element converters also receive the YearlySetup, which
 * collects per-year data while the setup entries themselves are built. Pests and contacts are
 * converted without it.
 */
using System;
using System.Linq;
using System.Text;
using FMProXml.fmx201303;

namespace FMProXml.fmx201401
{
	public static class SetupExtensions
	{
        /// <summary>
        /// objOld is dereferenced with no null check, so it must be non-null.
        /// </summary>
        public static fmx201401.Setup Convert(this fmx201303.Setup objOld, YearlySetup objPerYearSetup)
        {
            fmx201401.Setup objSetup = new fmx201401.Setup();
            objSetup.Units = objOld.Units.Convert();
			// UnitConversions is set to an empty array rather than left null; nothing from objOld
			// is copied into it.
			objSetup.UnitConversions = new UnitConversion[0];
			objSetup.NutrientSetup = objOld.Nutrients.Convert();

            // Items are converted before Inputs, which fixes the order in which objPerYearSetup
            // receives its entries.
            objOld.Items.ConvertItems(objSetup, objPerYearSetup);
            objOld.Inputs.ConvertInputs(objSetup, objPerYearSetup);

            return objSetup;
        }
        private static void ConvertItems(this object[] lstItems, Setup objSetup, YearlySetup objPerYearSetup)
		{
			// Each pass scans the whole array with OfType, which skips nulls and other types and
			// keeps the order within a type.
			objSetup.Pests = lstItems.EmptyIfNull().OfType<fmx201303.Pest>().Select(x =>
				{
					return x.Convert();
				}).ToArray();
			objSetup.Contacts = lstItems.EmptyIfNull().OfType<fmx201303.Contact>().Select(x =>
				{
					return x.Convert();
				}).ToArray();
			objSetup.Crops = lstItems.EmptyIfNull().OfType<fmx201303.Crop>().Select(x =>
				{
					return x.Convert(objPerYearSetup);
				}).ToArray();
			objSetup.Equipment = lstItems.EmptyIfNull().OfType<fmx201303.Equipment>().Select(x =>
				{
					return x.Convert(objPerYearSetup);
				}).ToArray();
			objSetup.Labour = lstItems.EmptyIfNull().OfType<fmx201303.Labour>().Select(x =>
				{
					return x.Convert(objPerYearSetup);
				}).ToArray();
			objSetup.Level1Land = lstItems.EmptyIfNull().OfType<fmx201303.Level1Land>().Select(x =>
				{
					return x.Convert(objPerYearSetup);
				}).ToArray();
			objSetup.Level2Land = lstItems.EmptyIfNull().OfType<fmx201303.Level2Land>().Select(x =>
				{
					return x.Convert(objPerYearSetup);
				}).ToArray();
			objSetup.Storage = lstItems.EmptyIfNull().OfType<fmx201303.Storage>().Select(x =>
				{
					return x.Convert(objPerYearSetup);
				}).ToArray();
		}
		private static void ConvertInputs(this object[] lstInputs, Setup objSetup, YearlySetup objPerYearSetup)
		{
			// A new Inputs is created on every call, so objSetup.Inputs is never null afterward.
			objSetup.Inputs = new Inputs();
			objSetup.Inputs.Seeds = lstInputs.EmptyIfNull().OfType<fmx201303.Seed>().Select(x =>
				{
					return x.Convert(objPerYearSetup);
				}).ToArray();
			objSetup.Inputs.Fertilizers = lstInputs.EmptyIfNull().OfType<fmx201303.Fertilizer>().Select(x =>
				{
					return x.Convert(objPerYearSetup);
				}).ToArray();
			objSetup.Inputs.Manure = lstInputs.EmptyIfNull().OfType<fmx201303.Manure>().Select(x =>
				{
					return x.Convert(objPerYearSetup);
				}).ToArray();
			objSetup.Inputs.Pesticides = lstInputs.EmptyIfNull().OfType<fmx201303.Pesticide>().Select(x =>
				{
					return x.Convert(objPerYearSetup);
				}).ToArray();
			objSetup.Inputs.OtherInputs = lstInputs.EmptyIfNull().OfType<fmx201303.OtherInput>().Select(x =>
				{
					return x.Convert(objPerYearSetup);
				}).ToArray();
		}
	}
}
