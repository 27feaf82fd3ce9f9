/*
 * Maps an fmx201401 Contact onto the fmx201402 Contact, copying the strings directly and passing
 * Province through its Convert extension.
 */
using FMProXml.fmx201401;

namespace FMProXml.fmx201402 {
    public static class ContactExtensions {
        public static Contact Convert(this fmx201401.Contact objOld){
            // Null maps to null here, unlike the business-info conversion, which returns an empty
            // object, so callers must check the result.
            if (objOld == null) {
                return null;
            } 
            return new Contact() {
                ContactNameKey = objOld.ContactNameKey,
                ContactPerson = objOld.ContactPerson,
                Address1 = objOld.Address1,
                Address2 = objOld.Address2,
                City = objOld.City,
                PostalCode = objOld.PostalCode,
                Province = objOld.Province.Convert(),
                PhoneNumber = objOld.PhoneNumber,
                CellNumber = objOld.CellNumber,
                FaxNumber = objOld.FaxNumber,
                Email = objOld.Email,
                Notes = objOld.Notes,
            };
        }
    }
}
