/*
 * Maps an fmx201503 item name to the matching fmx201601 subtype by testing its runtime type.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Xml.Serialization;

    public static class ItemNameExtensions
    {
        public static ItemName Convert(this fmx201503.ItemName objOld)
        {
            if (objOld == null) return null;

            if (objOld is fmx201503.CropNameAndVariety) return ((fmx201503.CropNameAndVariety)(object)objOld).Convert();
            if (objOld is fmx201503.SeedNameAndVariety) return ((fmx201503.SeedNameAndVariety)(object)objOld).Convert();
            if (objOld is fmx201503.CropName) return new CropName { name = ((fmx201503.CropName)(object)objOld).name };
            // Anything not caught by the three tests above is cast to SeedName, so any other
            // runtime type makes this cast throw InvalidCastException.
            return new SeedName { name = ((fmx201503.SeedName)(object)objOld).name };
        }
    }

}
