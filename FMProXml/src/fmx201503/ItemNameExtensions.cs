/*
 * Maps the fmx201502 item-name types onto fmx201503 by testing the runtime type in a fixed order.
 */
namespace FMProXml.fmx201503
{
    public static class ItemNameExtensions
    {
        /// <summary>
        /// The checks run top to bottom and the first match wins; the variety types go to their own
        /// Convert extensions. Any non-null object matching none of the first three tests is cast
        /// to fmx201502.SeedName, and that cast throws InvalidCastException if it is some other
        /// type.
        /// </summary>
        public static ItemName Convert(this fmx201502.ItemName objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else if (objOld is fmx201502.CropNameAndVariety)
            {
                return ((fmx201502.CropNameAndVariety)objOld).Convert();
            }
            else if (objOld is fmx201502.SeedNameAndVariety)
            {
                return ((fmx201502.SeedNameAndVariety)objOld).Convert();
            }
            else if (objOld is fmx201502.CropName)
            {
                return new CropName()
                {
                    name = ((fmx201502.CropName)objOld).name
                };
            }
            else
            {
                return new SeedName()
                {
                    name = ((fmx201502.SeedName)objOld).name
                };
            }
        }
    }
}
