/*
 * Converts seed definitions, their per-crop-year records and name-variety pairs from fmx201503 to
 * fmx201601. Null in gives null out.
 */
namespace FMProXml.fmx201601
{
    public static class SeedExtensions
    {
        public static Seed Convert(this fmx201503.Seed objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Only the insert flag pair is carried over, with no update pair.
            var obj = new Seed
            {
                RowID = objOld.RowID,
                Item = objOld.Item.Convert(),
                Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
            };
            return obj;
        }

        public static SeedAndCropYear Convert(this fmx201503.SeedAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Both Item and Item1 go through their own Convert overloads. Germination and UnitCost
            // are copied unchanged.
            var obj = new SeedAndCropYear
            {
                Item = objOld.Item.Convert(),
                Germination = objOld.Germination,
                UnitCost = objOld.UnitCost,
                Item1 = objOld.Item1.Convert(),
            };
            return obj;
        }

        public static SeedNameAndVariety Convert(this fmx201503.SeedNameAndVariety objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Plain value copy of name and variety, with no nested conversion.
            return new SeedNameAndVariety
            {
                name = objOld.name,
                variety = objOld.variety
            };
        }
    }
}
