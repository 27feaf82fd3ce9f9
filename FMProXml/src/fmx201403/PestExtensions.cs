/*
 * Copies an fmx201402 pest into a new fmx201403 Pest and trims its four string fields in place
 * before returning it; a null input gives null.
 */
namespace FMProXml.fmx201403
{
    public static class PestExtensions
    {
        public static Pest Convert(this fmx201402.Pest objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new Pest();
            objNew.RowID = objOld.RowID;
            objNew.PestNameKey = objOld.PestNameKey;
            objNew.Type = objOld.Type;
            objNew.Notes = objOld.Notes;

            objNew.Trim();
            return objNew;
        }

        /// <summary>
        /// Trims in place and does nothing for a null obj.
        /// </summary>
        public static void Trim(this fmx201403.Pest obj)
        {
            if (obj == null) { return; }
            obj.RowID = obj.RowID.TrimString();
            obj.PestNameKey = obj.PestNameKey.TrimString();
            obj.Type = obj.Type.TrimString();
            obj.Notes = obj.Notes.TrimString();
        }
    }
}
