/*
 * Converts a 201602 Contact into a new 201701 Contact by copying each field across unchanged. The
 * one exception is Province, which goes through its own version conversion.
 */
namespace FMProXml.fmx201701
{
    using System;
    using System.Text;

    /// <summary>
    /// Extension methods for fmx version 201701
    /// </summary>
    public static class ContactExtensions
    {
        /// <summary>
        /// Convert to fmx version 201701
        /// </summary>
        /// <param name="objOld">previous version object</param>
        /// <returns>current version object</returns>
        public static Contact Convert(this fmx201602.Contact objOld)
        {
            // A null source returns null before any object is built, so a missing contact stays
            // missing instead of becoming an empty one.
            if (objOld == null)
            { return null; }

            var objNew = new Contact();
            objNew.RowID = objOld.RowID;
            objNew.ContactNameKey = objOld.ContactNameKey;
            objNew.ContactPerson = objOld.ContactPerson;
            objNew.Address1 = objOld.Address1;
            objNew.Address2 = objOld.Address2;
            objNew.City = objOld.City;
            objNew.PostalCode = objOld.PostalCode;
            // Province is the only member not assigned directly; its old value is passed through
            // its own Convert extension.
            objNew.Province = objOld.Province.Convert();
            objNew.PhoneNumber = objOld.PhoneNumber;
            objNew.CellNumber = objOld.CellNumber;
            objNew.FaxNumber = objOld.FaxNumber;
            objNew.Email = objOld.Email;
            objNew.Notes = objOld.Notes;
            return objNew;
        }
    }
}
