/*
 * Copies a fmx201502 BusinessInfo member by member into a new fmx201503 BusinessInfo and returns
 * null for null input.
 */
using System.Text;
namespace FMProXml.fmx201503
{
    public static class BusinessInfoExtensions
    {
        public static BusinessInfo Convert(this fmx201502.BusinessInfo objOld)
        {
            var objNew = new BusinessInfo();
            if (objOld == null) return null;

            objNew.BusinessName = objOld.BusinessName;
            objNew.Contact = objOld.Contact;
            objNew.Address1 = objOld.Address1;
            objNew.Address2 = objOld.Address2;
            objNew.City = objOld.City;
            objNew.PostalCode = objOld.PostalCode;
            // Province is the only member mapped through a Convert extension. Every other member
            // is assigned directly.
            objNew.Province = objOld.Province.Convert();
            objNew.Phone = objOld.Phone;
            objNew.Cell = objOld.Cell;
            objNew.Fax = objOld.Fax;
            objNew.Email = objOld.Email;
            objNew.Notes = objOld.Notes;      

            return objNew;
        }
    }
}
