/*
 * Converts seed definitions, their per-crop-year entries and seed name-and-variety pairs from
 * 201502 to 201503.
 */
using System;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{
    public static class SeedExtensions
    {
        public static Seed Convert(this fmx201502.Seed objOld)
        {
            if (objOld == null) return null;
            // RowID, the notes and the insert flag pair are copied unchanged, and only Item needs
            // conversion.
            return new Seed
            {
                RowID = objOld.RowID,
                Item = objOld.Item.Convert(),
                Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
            };
        }

        public static SeedAndCropYear Convert(this fmx201502.SeedAndCropYear objOld)
        {
            if (objOld == null) return null;
            // Item and Item1 are converted through their own Convert extensions, while germination
            // and unit cost are copied unchanged.
            return new SeedAndCropYear
            {
                Item = objOld.Item.Convert(),
                Germination = objOld.Germination,
                UnitCost = objOld.UnitCost,
                Item1 = objOld.Item1.Convert(),
            };
        }

        public static SeedNameAndVariety Convert(this fmx201502.SeedNameAndVariety objOld)
        {
            if (objOld == null) return null;
            // Name and variety are plain copies, and a null pair yields null.
            return new SeedNameAndVariety
            {
                name = objOld.name,
                variety = objOld.variety,
            };
        }
    }
}
