/*
 * Maps the 201502 ownership types onto their 201503 counterparts. The base-type Convert checks the
 * runtime type and hands off to the matching subtype overload. It then copies Supplier onto
 * whatever that overload built, so the subtype overloads never set Supplier themselves. Custom,
 * leased and rented carry no other data and come back as empty new objects, while crop-shared also
 * keeps SupplierShare.
 */
using System;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{

    public static class OwnershipTypeExtensions
    {
        public static OwnershipType Convert(this fmx201502.OwnershipType objOld)
        {
            if (objOld == null) return null;
            OwnershipType objNew;
            // Type checks run in the order custom, leased, rented, and any other object is cast to
            // the crop-shared form.
            if (objOld is fmx201502.OwnershipCustom) objNew = Convert(objOld as fmx201502.OwnershipCustom);
            else if (objOld is fmx201502.OwnershipLeased) objNew = Convert(objOld as fmx201502.OwnershipLeased);
            else if (objOld is fmx201502.OwnershipRented) objNew = Convert(objOld as fmx201502.OwnershipRented);
            else objNew = Convert(objOld as fmx201502.OwnershipCropShared);
            // Supplier lives on the base type, so it is set here once for every subtype.
            objNew.Supplier = objOld.Supplier;
            return objNew;
        }
        public static OwnershipCustom Convert(this fmx201502.OwnershipCustom objOld)
        {
            if (objOld == null) return null;
            return new OwnershipCustom
            {
            };
        }

        public static OwnershipLeased Convert(this fmx201502.OwnershipLeased objOld)
        {
            if (objOld == null) return null;
            return new OwnershipLeased
            {
            };
        }

        public static OwnershipRented Convert(this fmx201502.OwnershipRented objOld)
        {
            if (objOld == null) return null;
            return new OwnershipRented
            {
            };
        }

        public static OwnershipCropShared Convert(this fmx201502.OwnershipCropShared objOld)
        {
            if (objOld == null) return null;
            return new OwnershipCropShared
            {
                SupplierShare = objOld.SupplierShare,
            };
        }
    }
}
