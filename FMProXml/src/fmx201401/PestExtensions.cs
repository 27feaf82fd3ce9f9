/*
 * Upgrades a 201303 pest definition by copying its key, type, notes, and the local value with its
 * specified flag. A null input returns null.
 */
using System;
using System.Xml.Serialization;
namespace FMProXml.fmx201401
{
    public static class PestExtensions
    {
        #region Implementation

        public static Pest Convert(this FMProXml.fmx201303.Pest objOld)
        {
            if (objOld == null) { return null; }
            Pest obj = new Pest();

            obj.PestNameKey = objOld.PestNameKey;
            obj.Type = objOld.Type;
            obj.Notes = objOld.Notes;
            obj.local = objOld.local;
            obj.localSpecified = objOld.localSpecified;

            return obj;
        }

        #endregion
    }
}
