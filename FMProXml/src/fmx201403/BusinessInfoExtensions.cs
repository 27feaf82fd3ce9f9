/*
 * Copies a fmx201402.BusinessInfo into a new fmx201403.BusinessInfo field by field. Only the
 * nullable Province is converted, through its enum Convert. The private Trim then runs over the
 * copy before it is returned, and a null source yields null.
 */
using System;
using System.Text;

namespace FMProXml.fmx201403
{
  public static class BusinessInfoExtensions
  {
    public static BusinessInfo Convert(this fmx201402.BusinessInfo objOld)
    {
      BusinessInfo objNew;

      if (objOld == null)
        return null;

      objNew = new BusinessInfo();
      objNew.BusinessName = objOld.BusinessName;
      objNew.Contact = objOld.Contact;
      objNew.Address1 = objOld.Address1;
      objNew.Address2 = objOld.Address2;
      objNew.City = objOld.City;
      objNew.PostalCode = objOld.PostalCode;
      // Province is the only member that changes type; the ProvinceEnum Convert turns a null
      // value, or a value with no matching case, into null.
      objNew.Province = objOld.Province.Convert();
      objNew.Phone = objOld.Phone;
      objNew.Cell = objOld.Cell;
      objNew.Fax = objOld.Fax;
      objNew.Email = objOld.Email;
      objNew.Notes = objOld.Notes;

      objNew.Trim();
      return objNew;
    }

    /// <summary>
    /// Passes every copied string field through TrimString and assigns the result back in place. It
    /// skips Province, which is an enum. Being private, it is reached only from Convert, after all
    /// fields are copied.
    /// </summary>
    private static void Trim(this BusinessInfo obj)
    {
      if (obj == null)
        return;

      obj.BusinessName = obj.BusinessName.TrimString();
      obj.Contact      = obj.Contact.TrimString();
      obj.Address1     = obj.Address1.TrimString();
      obj.Address2     = obj.Address2.TrimString();
      obj.City         = obj.City.TrimString();
      obj.PostalCode   = obj.PostalCode.TrimString();
      obj.Phone        = obj.Phone.TrimString();
      obj.Cell         = obj.Cell.TrimString();
      obj.Fax          = obj.Fax.TrimString();
      obj.Email        = obj.Email.TrimString();
      obj.Notes        = obj.Notes.TrimString();
    }
  }
}
