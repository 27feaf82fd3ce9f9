/*
 * Maps a fmx201502 Contact onto a new fmx201503 Contact with an object initializer. Each member is
 * copied directly except Province, which goes through its Convert extension.
 */
using System;
using System.Text;
namespace FMProXml.fmx201503
{
    public static class ContactExtensions
    {
        public static Contact Convert(this fmx201502.Contact objOld)
        {           
            // Returning null early lets callers convert optional contacts, or arrays holding
            // nulls, without checking each one first.
            if (objOld == null) return null;

            return new Contact
            {
                RowID = objOld.RowID,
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
                Notes = objOld.Notes
            };
        }
    }
}
