/*
 * Converts old seeds, their per-crop-year records and seed name-and-variety pairs into the new
 * schema, returning null for null input. The seed and crop-year mappings pass their Item
 * properties through other Convert overloads, and the name-and-variety mapping copies its two
 * strings.
 */
using FMProXml.fmx201601;
using FMProXml.fmx201602;
using System;
using System.Text;
using Old = FMProXml.fmx201601;
using New = FMProXml.fmx201602;

namespace FMProXml.fmx201602
{
    public static class SeedExtensions
    {
        public static New.Seed Convert(this Old.Seed objOld)
        {
            if (objOld == null) return null;

            return new New.Seed
            {
                        RowID = objOld.RowID,
                Item = objOld.Item.Convert(),
                        Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
            };
        }
        public static New.SeedAndCropYear Convert(this Old.SeedAndCropYear objOld)
        {
            if (objOld == null) return null;

            // The crop-year record has two converted members, Item and Item1, each handled by the
            // overload for its own type. Germination and unit cost are copied unchanged.
            return new New.SeedAndCropYear
            {
                Item = objOld.Item.Convert(),
                        Germination = objOld.Germination,
                        UnitCost = objOld.UnitCost,
            Item1 = objOld.Item1.Convert(),
            };
        }
        public static New.SeedNameAndVariety Convert(this Old.SeedNameAndVariety objOld)
        {
            if (objOld == null) return null;

            return new New.SeedNameAndVariety
            {
                      name = objOld.name,
                        variety = objOld.variety,
            };
        }
    }
}
