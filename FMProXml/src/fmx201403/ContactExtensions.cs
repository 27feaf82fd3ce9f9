/*
 * Builds a fmx201403.Contact from a fmx201402.Contact. RowID and the string fields are copied as
 * they are, and Province is converted through the nullable ProvinceEnum Convert. The new object is
 * trimmed before it is returned, and a null source gives null.
 */
using System;
using System.Text;

namespace FMProXml.fmx201403
{
  public static class ContactExtensions
  {
    public static Contact Convert(this fmx201402.Contact objOld)
    {
      Contact objNew;

      if (objOld == null)
        return null;

      objNew = new Contact();
      objNew.RowID = objOld.RowID;
      objNew.ContactNameKey = objOld.ContactNameKey;
      objNew.ContactPerson = objOld.ContactPerson;
      objNew.Address1 = objOld.Address1;
      objNew.Address2 = objOld.Address2;
      objNew.City = objOld.City;
      objNew.PostalCode = objOld.PostalCode;
      // A null Province, or one with no matching case in the ProvinceEnum Convert, ends up null
      // here.
      objNew.Province = objOld.Province.Convert();
      objNew.PhoneNumber = objOld.PhoneNumber;
      objNew.CellNumber = objOld.CellNumber;
      objNew.FaxNumber = objOld.FaxNumber;
      objNew.Email = objOld.Email;
      objNew.Notes = objOld.Notes;

      // Trimming runs on the new object after copying and only reassigns its fields, so the old
      // object's strings are left untouched.
      objNew.Trim();
      return objNew;
    }

    /// <summary>
    /// Reassigns all twelve string members with their TrimString result, including the key-like
    /// RowID and ContactNameKey, so keys compared elsewhere see the trimmed form.
    /// </summary>
    private static void Trim(this Contact obj)
    {
      if (obj == null)
        return;

      obj.RowID            = obj.RowID           .TrimString();
      obj.ContactNameKey   = obj.ContactNameKey  .TrimString();
      obj.ContactPerson    = obj.ContactPerson   .TrimString();
      obj.Address1         = obj.Address1        .TrimString();
      obj.Address2         = obj.Address2        .TrimString();
      obj.City             = obj.City            .TrimString();
      obj.PostalCode       = obj.PostalCode      .TrimString();
      obj.PhoneNumber      = obj.PhoneNumber     .TrimString();
      obj.CellNumber       = obj.CellNumber      .TrimString();
      obj.FaxNumber        = obj.FaxNumber       .TrimString();
      obj.Email            = obj.Email           .TrimString();
      obj.Notes            = obj.Notes           .TrimString();
    }
  }
}
