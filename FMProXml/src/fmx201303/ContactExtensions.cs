/*
 * Builds a new 201303 Contact from a 201302 one field by field, copying values unchanged, except
 * Province, which goes through its own Convert extension to reach the 201303 enum.
 */
namespace FMProXml.fmx201303
{
    /// <summary>
    /// Converts a contact of a 201302 document to the 201303 one.
    /// </summary>
    public static class ContactExtensions
    {
        public static Contact Convert(this fmx201302.Contact objOld)
        {
            // A null source returns null, so no empty contact is created.
            if (objOld == null) return null;
            // Each Specified flag travels with its value, so the serializer emits Province and the
            // local attribute exactly when the old object marked them present.
            return new Contact()
            {
                ContactNameKey = objOld.ContactNameKey,
                ContactPerson = objOld.ContactPerson,
                Address1 = objOld.Address1,
                Address2 = objOld.Address2,
                City = objOld.City,
                PostalCode = objOld.PostalCode,
                Province = objOld.Province.Convert(),
                ProvinceSpecified = objOld.ProvinceSpecified,
                PhoneNumber = objOld.PhoneNumber,
                CellNumber = objOld.CellNumber,
                FaxNumber = objOld.FaxNumber,
                Email = objOld.Email,
                Notes = objOld.Notes,
                local = objOld.local,
                localSpecified = objOld.localSpecified,
            };
        }
    }
}
