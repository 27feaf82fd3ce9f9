/*
 * Converts a pest definition to fmx201402 by copying its key, type and notes unchanged, returning
 * null for a null input.
 */
using FMProXml.fmx201401;

namespace FMProXml.fmx201402
{
    public static class PestExtensions
    {
        public static Pest Convert(this FMProXml.fmx201401.Pest objOld)
        {
            if (objOld == null) return null;

            return new Pest {
              PestNameKey = objOld.PestNameKey
              , Type = objOld.Type
              , Notes = objOld.Notes
            };
        }
    }
}
