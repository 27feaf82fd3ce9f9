/*
 * Converts ownership records from fmx201402 to fmx201403 by dispatching on the runtime subtype.
 * The base Convert picks the matching subtype converter, which builds the new subtype object. The
 * base then copies and trims the shared Supplier field. Calling a subtype converter directly
 * leaves Supplier unset.
 */
namespace FMProXml.fmx201403
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    public static class OwnershipTypeExtensions
    {
        public static OwnershipType Convert(this fmx201402.OwnershipType objOld)
        {
            if (objOld == null)
                return null;

            OwnershipType result;
            // Checks Custom, then Leased, then Rented, and treats anything else as CropShared. Any
            // other subtype reaching the last branch makes that cast throw InvalidCastException.
            if (objOld is fmx201402.OwnershipCustom)
                result = ((fmx201402.OwnershipCustom)objOld).Convert();
            else
                if (objOld is fmx201402.OwnershipLeased)
                    result = ((fmx201402.OwnershipLeased)objOld).Convert();
                else
                    if (objOld is fmx201402.OwnershipRented)
                        result = ((fmx201402.OwnershipRented)objOld).Convert();
                    else
                        result = ((fmx201402.OwnershipCropShared)objOld).Convert();
            // Supplier belongs to the base type, so it is set here once for every subtype and then
            // trimmed.
            result.Supplier = objOld.Supplier;
            result.Trim();
            return result;
        }

        public static OwnershipCustom Convert(this fmx201402.OwnershipCustom objOld)
        {
            if (objOld == null)
                return null;
            return new OwnershipCustom();
        }

        public static OwnershipLeased Convert(this fmx201402.OwnershipLeased objOld)
        {
            if (objOld == null)
                return null;
            return new OwnershipLeased();
        }

        public static OwnershipRented Convert(this fmx201402.OwnershipRented objOld)
        {
            if (objOld == null)
                return null;
            return new OwnershipRented();
        }

        public static OwnershipCropShared Convert(this fmx201402.OwnershipCropShared objOld)
        {
            if (objOld == null)
                return null;
            // SupplierShare is the only subtype-specific value carried over; the Custom, Leased
            // and Rented converters create empty objects.
            return new OwnershipCropShared()
            {
                SupplierShare = objOld.SupplierShare
            };
        }

        /// <summary>
        /// Trims the base Supplier field, which is the only text on any ownership subtype handled
        /// here.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this OwnershipType obj)
        {
            if (obj == null)
                return;
            
            obj.Supplier = obj.Supplier.TrimString();
        }
    }
}
