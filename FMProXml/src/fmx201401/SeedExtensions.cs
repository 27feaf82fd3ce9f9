/*
 * Converts old-schema seed records to the new schema, handing each seed's per-year data to a
 * YearlySetup instead of copying it into the new seed.
 */
using System;
using System.Text;
using FMProXml.fmx201303;

namespace FMProXml.fmx201401
{
	public static class SeedExtensions
	{
		public static Seed Convert(this fmx201303.Seed objOld, YearlySetup objPerYearSetup)
		{
			if (objOld == null)
				return null;

			Seed objNew = new Seed();
			objNew.Item = objOld.Item.ConvertSeedName();
			objNew.Notes = objOld.Notes;
			objNew.local = objOld.local;
			objNew.localSpecified = objOld.localSpecified;

			// AddSeed receives the old seed together with its SeedAndCropYear, so objPerYearSetup
			// must be non-null.
			objPerYearSetup.AddSeed(objOld, objOld.SeedAndCropYear);

			return objNew;
		}
		/// <summary>
		/// The name is taken from objSeed, not from objOld, so objSeed must be non-null.
		/// </summary>
		public static SeedAndCropYear Convert(this fmx201303.SeedSeedAndCropYear objOld, fmx201303.Seed objSeed)
		{
			if (objOld == null)
				return null;
			return new SeedAndCropYear()
				{
					Item = objSeed.Item.ConvertSeedName(),
					Germination = objOld.Germination,
                    UnitCost = objOld.UnitCost,
					Item1 = objOld.ItemsElementName.Convert(objOld.Items)
				};
		}
		/// <summary>
		/// Only a SeedNameAndVarietyType is rebuilt as the new type; any other value passes through
		/// unchanged.
		/// </summary>
		static object ConvertSeedName(this object objOld)
		{
			if (objOld == null)
				return null;
			if (objOld is fmx201303.SeedNameAndVarietyType)
				return ((fmx201303.SeedNameAndVarietyType)objOld).Convert();
			return objOld;
		}
		public static SeedNameAndVarietyType Convert(this fmx201303.SeedNameAndVarietyType objOld)
		{
			if (objOld == null)
				return null;
			return new SeedNameAndVarietyType()
				{
					Name = objOld.Name,
					Variety = objOld.Variety
				};
		}
	}
}
