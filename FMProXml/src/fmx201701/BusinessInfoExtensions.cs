namespace FMProXml.fmx201701
{
    using System;
    using System.Text;

    /// <summary>
    /// Extension methods for fmx version 201701
    /// </summary>
    public static class BusinessInfoExtensions
    {
        /// <summary>
        /// Convert to fmx version 201701
        /// </summary>
        /// <param name="objOld">previous version fmx object</param>
        /// <returns>current version fmx object</returns>
        public static BusinessInfo Convert(this fmx201602.BusinessInfo objOld)
        {
            var objNew = new BusinessInfo();
            // A null input returns null, not an empty object; the instance created above is
            // discarded.
            if (objOld == null)
            { return null; }

            objNew.BusinessName = objOld.BusinessName;
            objNew.Contact = objOld.Contact;
            objNew.Address1 = objOld.Address1;
            objNew.Address2 = objOld.Address2;
            objNew.City = objOld.City;
            objNew.PostalCode = objOld.PostalCode;
            // Province goes through its own conversion, while every other field is copied
            // unchanged from the previous version.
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
