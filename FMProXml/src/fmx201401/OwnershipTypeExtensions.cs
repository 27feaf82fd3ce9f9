/*
 * Turns a 201303 OwnershipType into the matching 201401 ownership subclass. The subclass is chosen
 * from an ItemChoiceType discriminator, not from the object's own runtime type. Four overloads
 * exist, one per choice enum, and each produces only the kinds it has cases for. ItemChoiceType3
 * gives custom, leased and rented; ItemChoiceType4 and 6 give leased and rented; ItemChoiceType5
 * gives crop-shared, leased and rented. Every branch copies Supplier, and a null object or an
 * unmatched choice returns null.
 */
using System;
using System.Xml.Serialization;

using FMProXml.fmx201303;
namespace FMProXml.fmx201401
{
    public static class OwnershipTypeExtensions
    {
        #region Implementation

        /// <summary>
        /// Example: an object whose choice is OwnershipCustom becomes an OwnershipCustom with the
        /// same Supplier. Any other ItemChoiceType3 member falls to default and yields null.
        /// </summary>
        public static OwnershipType Convert(this FMProXml.fmx201303.OwnershipType objOld, FMProXml.fmx201303.ItemChoiceType3 intType)
        {
            if (objOld == null) { return null; }
            switch (intType)
            {
                case FMProXml.fmx201303.ItemChoiceType3.OwnershipCustom:
                    {
                        var obj = new OwnershipCustom();

                        obj.Supplier = objOld.Supplier;

                        return obj;
                    }
                case FMProXml.fmx201303.ItemChoiceType3.OwnershipLeased:
                    {
                        var obj = new OwnershipLeased();

                        obj.Supplier = objOld.Supplier;

                        return obj;
                    }
                case FMProXml.fmx201303.ItemChoiceType3.OwnershipRented:
                    {
                        var obj = new OwnershipRented();

                        obj.Supplier = objOld.Supplier;

                        return obj;
                    }
                default:
                    {
                        return null;
                    }
            }
        }
        /// <summary>
        /// Only leased and rented results are produced; all other choice values give null.
        /// </summary>
        public static OwnershipType Convert(this FMProXml.fmx201303.OwnershipType objOld, FMProXml.fmx201303.ItemChoiceType4 intType)
        {
            if (objOld == null) { return null; }
            switch (intType)
            {
                case FMProXml.fmx201303.ItemChoiceType4.OwnershipLeased:
                    {
                        var obj = new OwnershipLeased();

                        obj.Supplier = objOld.Supplier;

                        return obj;
                    }
                case FMProXml.fmx201303.ItemChoiceType4.OwnershipRented:
                    {
                        var obj = new OwnershipRented();

                        obj.Supplier = objOld.Supplier;

                        return obj;
                    }
                default:
                    {
                        return null;
                    }
            }
        }
        public static OwnershipType Convert(this FMProXml.fmx201303.OwnershipType objOld, FMProXml.fmx201303.ItemChoiceType5 intType)
        {
            if (objOld == null) { return null; }
            switch (intType)
            {
                case FMProXml.fmx201303.ItemChoiceType5.OwnershipCropShared:
                    {
                        var obj = new OwnershipCropShared();

                        obj.Supplier = objOld.Supplier;
                        // SupplierShare exists only on the crop-shared type, so the old object is
                        // cast to CropSharedOwnershipType through object. That cast throws
                        // InvalidCastException if the instance is not of that type, so the choice
                        // value and the runtime type must agree.
                        obj.SupplierShare = ((FMProXml.fmx201303.CropSharedOwnershipType)(object)objOld).SupplierShare;

                        return obj;
                    }
                case FMProXml.fmx201303.ItemChoiceType5.OwnershipLeased:
                    {
                        var obj = new OwnershipLeased();

                        obj.Supplier = objOld.Supplier;

                        return obj;
                    }
                case FMProXml.fmx201303.ItemChoiceType5.OwnershipRented:
                    {
                        var obj = new OwnershipRented();

                        obj.Supplier = objOld.Supplier;

                        return obj;
                    }
                default:
                    {
                        return null;
                    }
            }
        }
        /// <summary>
        /// Same leased and rented mapping as the ItemChoiceType4 overload, kept as its own overload
        /// because the discriminator is a distinct enum type.
        /// </summary>
        public static OwnershipType Convert(this FMProXml.fmx201303.OwnershipType objOld, FMProXml.fmx201303.ItemChoiceType6 intType)
        {
            if (objOld == null) { return null; }
            switch (intType)
            {
                case FMProXml.fmx201303.ItemChoiceType6.OwnershipLeased:
                    {
                        var obj = new OwnershipLeased();

                        obj.Supplier = objOld.Supplier;

                        return obj;
                    }
                case FMProXml.fmx201303.ItemChoiceType6.OwnershipRented:
                    {
                        var obj = new OwnershipRented();

                        obj.Supplier = objOld.Supplier;

                        return obj;
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        #endregion
    }
}
