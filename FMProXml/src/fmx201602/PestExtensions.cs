/*
 * Copies an old-schema pest into the new schema: row ID, name key, type and notes are taken over
 * unchanged with no nested conversion, and a null pest yields null.
 */
using FMProXml.fmx201601;
using FMProXml.fmx201602;
using System;
using Old = FMProXml.fmx201601;
using New = FMProXml.fmx201602;

namespace FMProXml.fmx201602
{
    public static class PestExtensions
    {
        public static New.Pest Convert(this Old.Pest objOld)
        {
            if (objOld == null) return null;

            return new New.Pest
            {
                                        RowID = objOld.RowID,
                                        PestNameKey = objOld.PestNameKey,
                                        Type = objOld.Type,
                                        Notes = objOld.Notes,
            };
        }
    }
}
