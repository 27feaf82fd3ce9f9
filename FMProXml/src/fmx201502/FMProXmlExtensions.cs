/*
 * Extension methods that turn fmx201501 objects into their fmx201502 counterparts, with one
 * Convert overload per type. Each overload returns null for a null input and otherwise builds a
 * new object field by field. Plain values are copied as they are, and nested objects go through
 * their own Convert overloads, so converting a CropYear fans out into its setup, fields, sales,
 * transfers and adjustments. Field conversion needs the already converted per-year setup, which
 * fixes the order of steps inside the CropYear conversion.
 */
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class BusinessInfoExtensions
    {
        /// <summary>
        /// Copies the business details unchanged except Province, which goes through its own
        /// Convert overload.
        /// </summary>
        public static BusinessInfo Convert(this fmx201501.BusinessInfo objOld)
        {
            var objNew = new BusinessInfo();
            // The object built on the line above is discarded here, so a null input still maps to
            // null.
            if (objOld == null)
            {
                return null;
            }
            objNew.BusinessName = objOld.BusinessName;
            objNew.Contact = objOld.Contact;
            objNew.Address1 = objOld.Address1;
            objNew.Address2 = objOld.Address2;
            objNew.City = objOld.City;
            objNew.PostalCode = objOld.PostalCode;
            objNew.Province = objOld.Province.Convert();
            objNew.Phone = objOld.Phone;
            objNew.Cell = objOld.Cell;
            objNew.Fax = objOld.Fax;
            objNew.Email = objOld.Email;
            objNew.Notes = objOld.Notes;
            return objNew;
        }
    }

    public static class ContactExtensions
    {
        /// <summary>
        /// Null maps to null; Province is converted, and every other value, including RowID and the
        /// name key, is copied as it is.
        /// </summary>
        public static Contact Convert(this fmx201501.Contact objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new Contact
            {
                RowID = objOld.RowID,
                ContactNameKey = objOld.ContactNameKey,
                ContactPerson = objOld.ContactPerson,
                Address1 = objOld.Address1,
                Address2 = objOld.Address2,
                City = objOld.City,
                PostalCode = objOld.PostalCode,
                Province = objOld.Province.Convert(),
                PhoneNumber = objOld.PhoneNumber,
                CellNumber = objOld.CellNumber,
                FaxNumber = objOld.FaxNumber,
                Email = objOld.Email,
                Notes = objOld.Notes
            };
        }
    }
    
    public static class CropExtensions
    {
        /// <summary>
        /// Item, CropType, InventoryUnit, HarvestWeight and OptimumPlantDensity each go through
        /// their own Convert overload; RowID, Notes and GISColour are copied unchanged.
        /// </summary>
        public static Crop Convert(this fmx201501.Crop objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new Crop
            {
                RowID = objOld.RowID,
                Item = objOld.Item.Convert(),
                CropType = objOld.CropType.Convert(),
                InventoryUnit = objOld.InventoryUnit.Convert(),
                HarvestWeight = objOld.HarvestWeight.Convert(),
                OptimumPlantDensity = objOld.OptimumPlantDensity.Convert(),
                Notes = objOld.Notes,
                GISColour = objOld.GISColour
            };
        }
        
        /// <summary>
        /// Only Item is carried over into the new object.
        /// </summary>
        public static CropAndCropYear Convert(this fmx201501.CropAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new CropAndCropYear
            {
                Item = objOld.Item.Convert(),
            };
        }
        
        public static CropNameAndVariety Convert(this fmx201501.CropNameAndVariety objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new CropNameAndVariety
            {
                name = objOld.name,
                variety = objOld.variety,
            };
        }

        /// <summary>
        /// Converts the unit through UnitTypeExtensions.Convert, then keeps only the Item of that
        /// result and wraps it in a new InventoryUnitType.
        /// </summary>
        public static InventoryUnitType Convert(this fmx201501.InventoryUnitType objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var part = UnitTypeExtensions.Convert(objOld);
            return new InventoryUnitType
            {
                Item = part.Item,
            };
        }
        
        /// <summary>
        /// Value is copied, and the two units are converted separately through their own overloads.
        /// </summary>
        public static HarvestWeight Convert(this fmx201501.HarvestWeight objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new HarvestWeight
            {
                Value = objOld.Value,
                Unit1 = objOld.Unit1.Convert(),
                Unit2 = objOld.Unit2.Convert(),
            };
        }
        /// <summary>
        /// Min and Max are copied unchanged; only Unit is converted.
        /// </summary>
        public static OptimumPlantDensity Convert(this fmx201501.OptimumPlantDensity objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new OptimumPlantDensity
            {
                Min = objOld.Min,
                Max = objOld.Max,
                Unit = objOld.Unit.Convert()
            };
        }
    }
    
    public static class CropYearExtensions
    {
        public static CropYear Convert(this fmx201501.CropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var objNew = new CropYear();
            objNew.Year = objOld.Year;
            // PerYearSetup has to be converted before Fields, because each field's conversion is
            // handed the new year's Level2LandAndCropYear list.
            objNew.PerYearSetup = objOld.PerYearSetup.Convert();
            // ToArray runs the lazy Select straight away, so every field sees the PerYearSetup
            // assigned on the line above.
            objNew.Fields = objOld.Fields.EmptyIfNull().Select(x => x.Convert(objNew.PerYearSetup.Level2LandAndCropYear)).ToArray();
            // Sales, transfers and adjustments convert independently of the setup, and Select
            // keeps their input order.
            objNew.Sales = objOld.Sales.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Transfers = objOld.Transfers.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Adjustments = objOld.Adjustments.EmptyIfNull().Select(x => x.Convert()).ToArray();
            return objNew;
        }
    }
}
