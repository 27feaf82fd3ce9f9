/*
 * Converts business-info and contact records from the fmx201601 schema into their fmx201602
 * counterparts through Convert extension methods. Each one copies the fields across one by one and
 * returns null for a null input.
 */
namespace FMProXml.fmx201602 {
    using System;
    using System.Text;

    public static class BusinessInfoExtensions
    {
        public static BusinessInfo Convert(this fmx201601.BusinessInfo objOld)
        {
            var objBusinessInfo = new BusinessInfo();

            // A missing old section stays missing: the method returns null rather than an empty
            // BusinessInfo.
            if (objOld == null)
            {
                return null;
            }

            objBusinessInfo.BusinessName = objOld.BusinessName;
            objBusinessInfo.Contact = objOld.Contact;
            objBusinessInfo.Address1 = objOld.Address1;
            objBusinessInfo.Address2 = objOld.Address2;
            objBusinessInfo.City = objOld.City;
            objBusinessInfo.PostalCode = objOld.PostalCode;
            // Province is the only field that is not copied as is. It goes through
            // EnumExtensions.Convert to map the old value into the new schema's type.
            objBusinessInfo.Province = EnumExtensions.Convert(objOld.Province);
            objBusinessInfo.Phone = objOld.Phone;
            objBusinessInfo.Cell = objOld.Cell;
            objBusinessInfo.Fax = objOld.Fax;
            objBusinessInfo.Email = objOld.Email;
            objBusinessInfo.Notes = objOld.Notes;

            return objBusinessInfo;
        }
    }

    public static class ContactExtensions
    {
        public static Contact Convert(this fmx201601.Contact objOld)
        {
            // As with BusinessInfo, a null old contact converts to null.
            if (objOld == null)
            {
                return null;
            }

            var obj = new Contact();

            // RowID and ContactNameKey are carried over unchanged, so the converted contact keeps
            // the same identity and key as the old one.
            obj.RowID = objOld.RowID;            
            obj.ContactNameKey = objOld.ContactNameKey;
            obj.ContactPerson = objOld.ContactPerson;
            obj.Address1 = objOld.Address1;
            obj.Address2 = objOld.Address2;
            obj.City = objOld.City;
            obj.PostalCode = objOld.PostalCode;
            // This is the same Province mapping that BusinessInfo uses, so both records map
            // province values the same way.
            obj.Province = EnumExtensions.Convert(objOld.Province);
            obj.PhoneNumber = objOld.PhoneNumber;
            obj.CellNumber = objOld.CellNumber;
            obj.FaxNumber = objOld.FaxNumber;
            obj.Email = objOld.Email;
            obj.Notes = objOld.Notes;

            return obj;
        }
    }
}
