/*
 * Converts old-schema ownership objects to new ones by dispatching on the runtime subtype. The
 * base-type Convert picks one of four subtype converters and then copies the shared Supplier
 * field, which the subtype converters leave unset. Calling a subtype converter directly therefore
 * gives a result without Supplier. Only the crop-shared form carries an extra field,
 * SupplierShare.
 */
using FMProXml.fmx201601;
using FMProXml.fmx201602;
using System;
using System.Text;
using Old = FMProXml.fmx201601;
using New = FMProXml.fmx201602;

namespace FMProXml.fmx201602
{
    public static class OwnershipTypeExtensions
    {
        public static New.OwnershipType Convert(this Old.OwnershipType objOld)
        {
            if (objOld == null) return null;

            New.OwnershipType result;
            // Each cast makes the compiler bind to the subtype overload; without it the call would
            // resolve to this method again and recurse. Any object that is not custom, leased or
            // rented is cast to OwnershipCropShared, which throws InvalidCastException if it is
            // some other subtype.
            if (objOld is Old.OwnershipCustom)
                result = ((Old.OwnershipCustom)objOld).Convert();
            else if (objOld is Old.OwnershipLeased)
                result = ((Old.OwnershipLeased)objOld).Convert();
            else if (objOld is Old.OwnershipRented)
                result = ((Old.OwnershipRented)objOld).Convert();
            else
                result = ((Old.OwnershipCropShared)objOld).Convert();

            result.Supplier = objOld.Supplier;
            return result;
        }
        public static New.OwnershipCustom Convert(this Old.OwnershipCustom objOld)
        {
            if (objOld == null) return null;

            return new New.OwnershipCustom
            {
            };
        }
        public static New.OwnershipLeased Convert(this Old.OwnershipLeased objOld)
        {
            if (objOld == null) return null;

            return new New.OwnershipLeased
            {
            };
        }
        public static New.OwnershipRented Convert(this Old.OwnershipRented objOld)
        {
            if (objOld == null) return null;

            return new New.OwnershipRented
            {
            };
        }
        public static New.OwnershipCropShared Convert(this Old.OwnershipCropShared objOld)
        {
            if (objOld == null) return null;

            return new New.OwnershipCropShared
            {
           SupplierShare = objOld.SupplierShare,
            };
        }
    }
}
