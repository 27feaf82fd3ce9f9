/*
 * Converts seed definitions, per-crop-year seed entries and seed name-and-variety pairs from
 * fmx201401 to fmx201402. Item holds either a plain name string or a name-and-variety object, so
 * both seed overloads pass it to Seed.ConvertSeedName, which converts only the object form.
 */
using FMProXml.fmx201401;
using System;

namespace FMProXml.fmx201402
{
    public static class SeedExtensions
    {
        public static Seed Convert(this FMProXml.fmx201401.Seed objOld)
        {
            if (objOld == null) return null;

            // The old local flag pair maps onto insert and insertSpecified, and Notes is copied
            // unchanged.
            return new Seed {
                Item = Seed.ConvertSeedName(objOld.Item)
              , Notes = objOld.Notes
              , insert = objOld.local
              , insertSpecified = objOld.localSpecified
            };
        }


        public static SeedAndCropYear Convert(this FMProXml.fmx201401.SeedAndCropYear objOld)
        {
            if (objOld == null) return null;

            // Item and Item1 are distinct: Item goes through ConvertSeedName, while Item1 uses its
            // own Convert overload.
            return new SeedAndCropYear {
                Item = Seed.ConvertSeedName(objOld.Item)
              , Germination = objOld.Germination
              , UnitCost = objOld.UnitCost
              , Item1 = objOld.Item1.Convert()
            };
        }


        public static SeedNameAndVarietyType Convert(this FMProXml.fmx201401.SeedNameAndVarietyType objOld)
        {
            if (objOld == null) return null;

            // Name and Variety are copied unchanged.
            return new SeedNameAndVarietyType {
              Name = objOld.Name
              , Variety = objOld.Variety
            };
        }
    }
}
