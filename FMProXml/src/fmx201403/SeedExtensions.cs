/*
 * Converts fmx201402 seeds, seed-per-crop-year records and name-and-variety pairs into fmx201403
 * objects, and trims them. A seed's Item holds either a plain name string or a
 * SeedNameAndVarietyType. The seed and seed-per-crop-year converters pass it through
 * Seed.ConvertSeedName, and the Trim methods branch on which of the two kinds it is.
 */
using System.Text;

namespace FMProXml.fmx201403
{
    public static class SeedExtensions
    {
        public static Seed Convert(this fmx201402.Seed objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new fmx201403.Seed
            {
                RowID = objOld.RowID,
                Item = Seed.ConvertSeedName(objOld.Item),
                Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
            };
        }

        public static SeedAndCropYear Convert(this fmx201402.SeedAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new fmx201403.SeedAndCropYear
            {
                Item = Seed.ConvertSeedName(objOld.Item),
                Germination = objOld.Germination,
                UnitCost = objOld.UnitCost,
                Item1 = objOld.Item1.Convert()
            };
        }

        public static SeedNameAndVarietyType Convert(this fmx201402.SeedNameAndVarietyType objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new SeedNameAndVarietyType
            {
                Name = objOld.Name,
                Variety = objOld.Variety
            };
        }

        /// <summary>
        /// Trims RowID and Notes in place, then trims Item by its type. A string is trimmed
        /// directly, and any other non-null value is cast to SeedNameAndVarietyType, a cast that
        /// throws InvalidCastException for any third type.
        /// </summary>
        public static void Trim(this fmx201403.Seed obj)
        {
            if (obj == null) { return; }
            obj.RowID = obj.RowID.TrimString();
            obj.Notes = obj.Notes.TrimString();
            if (obj.Item != null)
            {
                if (obj.Item is string)
                {
                    obj.Item = ((string)obj.Item).TrimString();
                }
                else
                {
                    obj.Item = ((SeedNameAndVarietyType)obj.Item).Trim();
                }
            }
        }

        public static void Trim(this fmx201403.SeedAndCropYear obj)
        {
            if (obj == null) { return; }
            if (obj.Item != null)
            {
                if (obj.Item is string)
                {
                    obj.Item = ((string)obj.Item).TrimString();
                }
                else
                {
                    // The pair's Trim returns a new object, so the result must be stored back into
                    // Item.
                    obj.Item = ((SeedNameAndVarietyType)obj.Item).Trim();
                }
            }
        }

        /// <summary>
        /// Returns a new trimmed pair instead of changing obj, so obj keeps its untrimmed values; a
        /// null obj gives null.
        /// </summary>
        public static fmx201403.SeedNameAndVarietyType Trim(this fmx201403.SeedNameAndVarietyType obj)
        {
            if (obj == null) { return null; }
            return new SeedNameAndVarietyType
            {
                Name = obj.Name.TrimString(),
                Variety = obj.Variety.TrimString()
            };
        }
    }
}
