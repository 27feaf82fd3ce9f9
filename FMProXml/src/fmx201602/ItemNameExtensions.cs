/*
 * Maps an old ItemName onto the new hierarchy by its runtime type, returning null for null.
 */
using System;

namespace FMProXml.fmx201602
{
    public static class ItemNameExtensions
    {
        public static ItemName Convert(this FMProXml.fmx201601.ItemName objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // The checks run in this order and the first match wins, so an object that passes more
            // than one is-check takes the earliest branch.
            if (objOld is FMProXml.fmx201601.CropNameAndVariety)
            {
                return ((FMProXml.fmx201601.CropNameAndVariety)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201601.SeedNameAndVariety)
            {
                return ((FMProXml.fmx201601.SeedNameAndVariety)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201601.CropName)
            {
                return new CropName {name = ((FMProXml.fmx201601.CropName)objOld).name};
            }
            // Any ItemName that matches none of the checks is cast to SeedName; an object of
            // another type makes this cast throw InvalidCastException.
            return new SeedName {name = ((FMProXml.fmx201601.SeedName)objOld).name};
        }
    } /* ItemNameExtensions */
}
