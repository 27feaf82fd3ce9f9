/*
 * Converts an ownership record from fmx201403 to fmx201501 while keeping its concrete kind:
 * custom, leased, rented or crop shared. The base overload picks the kind by runtime type and
 * converts it with the matching overload. It then copies Supplier, which the kind-specific
 * overloads leave unset.
 */
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class OwnershipTypeExtensions
    {
        public static FMProXml.fmx201501.OwnershipType Convert(this FMProXml.fmx201403.OwnershipType objOld)
        {
            if (objOld == null) return null;

            FMProXml.fmx201501.OwnershipType objNew;
            // Each cast selects one of the more specific overloads below, so this method does not
            // call itself. Anything that is not custom, leased or rented is cast to crop shared,
            // which throws InvalidCastException if it is not.
            if (objOld is FMProXml.fmx201403.OwnershipCustom) objNew = ((FMProXml.fmx201403.OwnershipCustom)(object)objOld).Convert();
            else if (objOld is FMProXml.fmx201403.OwnershipLeased) objNew = ((FMProXml.fmx201403.OwnershipLeased)(object)objOld).Convert();
            else if (objOld is FMProXml.fmx201403.OwnershipRented) objNew = ((FMProXml.fmx201403.OwnershipRented)(object)objOld).Convert();
            else objNew = ((FMProXml.fmx201403.OwnershipCropShared)(object)objOld).Convert();

            // Supplier is set here rather than in each overload, so calling those overloads
            // directly yields a result without a supplier.
            objNew.Supplier = objOld.Supplier;
            return objNew;
        }

        public static FMProXml.fmx201501.OwnershipCustom Convert(this FMProXml.fmx201403.OwnershipCustom objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.OwnershipCustom()
                {
                };
        }

        public static FMProXml.fmx201501.OwnershipLeased Convert(this FMProXml.fmx201403.OwnershipLeased objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.OwnershipLeased()
                {
                };
        }

        public static FMProXml.fmx201501.OwnershipRented Convert(this FMProXml.fmx201403.OwnershipRented objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.OwnershipRented()
                {
                };
        }

        public static FMProXml.fmx201501.OwnershipCropShared Convert(this FMProXml.fmx201403.OwnershipCropShared objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.OwnershipCropShared()
                {
                    SupplierShare = objOld.SupplierShare
                };
        }
    }
}

#pragma warning restore 1591
