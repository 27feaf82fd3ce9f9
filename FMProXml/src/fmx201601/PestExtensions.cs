/*
 * Copies an fmx201503 pest definition field for field into fmx201601, with no nested conversion.
 * Null in gives null out.
 */
namespace FMProXml.fmx201601
{
    public static class PestExtensions
    {
        public static Pest Convert(this fmx201503.Pest objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var obj = new Pest
            {
                RowID = objOld.RowID,
                PestNameKey = objOld.PestNameKey,
                Type = objOld.Type,
                Notes = objOld.Notes
            };
            return obj;
        }
    }
}
