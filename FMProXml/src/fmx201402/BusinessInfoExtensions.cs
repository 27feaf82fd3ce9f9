/*
 * Copies an fmx201401 BusinessInfo into the fmx201402 form field by field. Only Province goes
 * through its own Convert extension; every other field is assigned as is.
 */
using FMProXml.fmx201401;

namespace FMProXml.fmx201402 {
    public static class BusinessInfoExtensions {
        public static BusinessInfo Convert(this fmx201401.BusinessInfo objOld){
            var objNew = new BusinessInfo();
            // A null source still yields an empty new object rather than null, so callers always
            // receive an instance.
            if (objOld != null) {
              objNew.BusinessName = objOld.BusinessName;
              objNew.Contact = objOld.Contact;
              objNew.Address1 = objOld.Address1;
              objNew.Address2 = objOld.Address2;
              objNew.City = objOld.City;
              objNew.PostalCode = objOld.PostalCode;
              objNew.Province = objOld.Province.Convert();
              objNew.Phone = objOld.Phone;
              objNew.Cell = objOld.Cell;
              objNew.Fax = objOld.Fax;
              objNew.Email = objOld.Email;
              objNew.Notes = objOld.Notes;
            }
            return objNew;
        }
    }
}
