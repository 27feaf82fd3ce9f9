/*
 * Builds a new 201303 BusinessInfo from a 201302 one by copying every field across unchanged,
 * except Province, which goes through its own Convert extension to reach the 201303 enum.
 */
namespace FMProXml.fmx201303
{
    /// <summary>
    /// Converts the business info of a 201302 document to the 201303 one.
    /// </summary>
    public static class BusinessInfoExtensions
    {
        public static BusinessInfo Convert(this fmx201302.BusinessInfo objOld)
        {
            // A null source returns null instead of an empty object.
            if (objOld == null) return null;
            // ProvinceSpecified is copied with Province, so the serializer writes Province only
            // when the old object marked it present.
            return new BusinessInfo()
            {
                BusinessName = objOld.BusinessName,
                Contact = objOld.Contact,
                Address1 = objOld.Address1,
                Address2 = objOld.Address2,
                City = objOld.City,
                PostalCode = objOld.PostalCode,
                Province = objOld.Province.Convert(),
                ProvinceSpecified = objOld.ProvinceSpecified,
                Phone = objOld.Phone,
                Cell = objOld.Cell,
                Fax = objOld.Fax,
                Email = objOld.Email,
                Notes = objOld.Notes,
            };
        }
    }
}
