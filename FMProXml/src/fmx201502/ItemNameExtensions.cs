/*
 * Converts a polymorphic item name by testing its runtime type and building the matching fmx201502
 * name.
 */
using System;

namespace FMProXml.fmx201502
{
    public static class ItemNameExtensions
    {
        public static ItemName Convert(this FMProXml.fmx201501.ItemName objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // The types are tested in this order and the first match wins. The two
            // name-and-variety types go to their own Convert, the plain crop name is rebuilt from
            // its name, and any other value is cast to the older SeedName.
            if (objOld is FMProXml.fmx201501.CropNameAndVariety)
            {
                return ((FMProXml.fmx201501.CropNameAndVariety)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201501.SeedNameAndVariety)
            {
                return ((FMProXml.fmx201501.SeedNameAndVariety)objOld).Convert();
            }
            if (objOld is FMProXml.fmx201501.CropName)
            {
                return new CropName { name = ((FMProXml.fmx201501.CropName)objOld).name };
            }
            return new SeedName { name = ((FMProXml.fmx201501.SeedName)objOld).name };
        }
    }
}
