/*
 * Converts an fmx201503 ownership value into the fmx201601 subtype that matches its runtime type.
 * The base Convert dispatches to one of four subtype converters. It then copies Supplier onto the
 * result, since none of the subtype converters set it. Calling a subtype Convert directly
 * therefore leaves Supplier unset.
 */
namespace FMProXml.fmx201601
{
    // ReSharper disable once InconsistentNaming
    public static class OwnershipTypeExtensions    
    {
        /// <summary>
        /// Anything that is not Custom, Leased or Rented is cast to OwnershipCropShared. Any other
        /// subtype would throw InvalidCastException at that cast.
        /// </summary>
        public static OwnershipType Convert(this fmx201503.OwnershipType objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            OwnershipType obj;
            if (objOld is fmx201503.OwnershipCustom)
            {
                obj = ((fmx201503.OwnershipCustom) objOld).Convert();
            }
            else if (objOld is fmx201503.OwnershipLeased)
            {
                obj = ((fmx201503.OwnershipLeased) objOld).Convert();
            }
            else if (objOld is fmx201503.OwnershipRented)
            {
                obj = ((fmx201503.OwnershipRented)objOld).Convert();
            }
            else
            {
                obj = ((fmx201503.OwnershipCropShared)objOld).Convert();
            }

            // obj is non-null here, because objOld is non-null and each subtype converter returns
            // null only for null input.
            obj.Supplier = objOld.Supplier;

            return obj;
        }

        public static OwnershipCustom Convert(this fmx201503.OwnershipCustom objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Custom, Leased and Rented carry no fields of their own. Only Supplier, set by the
            // base Convert, distinguishes them.
            return new OwnershipCustom
            {
            };
        }

        public static OwnershipLeased Convert(this fmx201503.OwnershipLeased objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new OwnershipLeased
            {
            };
        }

        public static OwnershipRented Convert(this fmx201503.OwnershipRented objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new OwnershipRented
            {
            };
        }

        public static OwnershipCropShared Convert(this fmx201503.OwnershipCropShared objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // SupplierShare is the only subtype-specific value copied.
            return new OwnershipCropShared
            {
                SupplierShare = objOld.SupplierShare
            };
        }
    }
}
