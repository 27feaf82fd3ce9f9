/*
 * Copies a pest definition from the 201502 schema to 201503 field for field, with null input
 * giving null output.
 */
using System;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{

    public static class PestExtensions
    {

        public static Pest Convert(this fmx201502.Pest objOld)
        {
            if (objOld == null) return null;
            return new Pest
            {
                RowID = objOld.RowID,
                PestNameKey = objOld.PestNameKey,
                Type = objOld.Type,
                Notes = objOld.Notes,
            };
        }
    }
}
