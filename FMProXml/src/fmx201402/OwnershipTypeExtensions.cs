/*
 * Converts fmx201401 land ownership to fmx201402 by subtype. The base-type overload dispatches on
 * the run-time type to one of four subtype overloads, then copies the shared Supplier onto the
 * result. The subtype overloads return a new object with no fields set, except crop-shared, which
 * carries SupplierShare.
 */
using System;

namespace FMProXml.fmx201402
{
    public static class OwnershipTypeExtensions
    {
        public static OwnershipType Convert(this fmx201401.OwnershipType objOld)
        {
            if (objOld == null) return null;

            OwnershipType r;
            // Anything that is not custom, leased or rented falls to the crop-shared cast, which
            // throws InvalidCastException for any other subtype.
            if (objOld is fmx201401.OwnershipCustom ) r = Convert((fmx201401.OwnershipCustom )objOld);
            else if (objOld is fmx201401.OwnershipLeased) r = Convert((fmx201401.OwnershipLeased)objOld);
            else if (objOld is fmx201401.OwnershipRented) r = Convert((fmx201401.OwnershipRented)objOld);
            else r = Convert((fmx201401.OwnershipCropShared)objOld);

            // r is not null here, because every subtype overload returns a new object for non-null
            // input. Supplier is set only in this overload, so calling a subtype overload directly
            // leaves it unset.
            r.Supplier = objOld.Supplier;

            return r;
        }

        public static OwnershipCustom Convert(this fmx201401.OwnershipCustom objOld)
        {
            if (objOld == null) return null;

            return new OwnershipCustom();
        }

        public static OwnershipLeased Convert(this fmx201401.OwnershipLeased objOld)
        {
            if (objOld == null) return null;

            return new OwnershipLeased();
        }

        public static OwnershipRented Convert(this fmx201401.OwnershipRented objOld)
        {
            if (objOld == null) return null;

            return new OwnershipRented();
        }

        public static OwnershipCropShared Convert(this fmx201401.OwnershipCropShared objOld)
        {
            if (objOld == null) return null;

            return new OwnershipCropShared()
            {
                SupplierShare = objOld.SupplierShare
            };
        }
    }
}
