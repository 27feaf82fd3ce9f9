/*
 * Converts data read in the fmx201403 format into the matching fmx201501 types, one extension
 * method per source type. Every converter returns null for a null input and otherwise builds a new
 * target object, converting nested values through their own Convert overloads. Crop names go
 * through ItemName.ConvertCropName, which yields a CropNameAndVariety for a name-and-variety
 * object and a plain CropName for a string. Within a crop year, the per-year setup is converted
 * before the fields, because each field conversion is given the converted Level2LandAndCropYear
 * list.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201501 {

    public static class BusinessInfoExtensions {
        public static BusinessInfo Convert(this fmx201403.BusinessInfo objOld)
        {
            var result = new BusinessInfo();
            if (objOld == null)
            { return null; }
            result.BusinessName = objOld.BusinessName;
            result.Contact = objOld.Contact;
            result.Address1 = objOld.Address1;
            result.Address2 = objOld.Address2;
            result.City = objOld.City;
            result.PostalCode = objOld.PostalCode;
            result.Province = objOld.Province.Convert();
            result.Phone = objOld.Phone;
            result.Cell = objOld.Cell;
            result.Fax = objOld.Fax;
            result.Email = objOld.Email;
            result.Notes = objOld.Notes;

            return result;
        }
    }

    public static class ContactExtensions {
        public static Contact Convert(this fmx201403.Contact objOld)
        {
            if (objOld == null)
            { return null; }
            return new Contact {RowID = objOld.RowID, ContactNameKey = objOld.ContactNameKey, ContactPerson = objOld.ContactPerson, Address1 = objOld.Address1, Address2 = objOld.Address2, City = objOld.City, PostalCode = objOld.PostalCode, Province = objOld.Province.Convert(), PhoneNumber = objOld.PhoneNumber, CellNumber = objOld.CellNumber, FaxNumber = objOld.FaxNumber, Email = objOld.Email, Notes = objOld.Notes};
        }
    }

    public static class CropExtensions {
        public static Crop Convert(this fmx201403.Crop objOld)
        {
            if (objOld == null)
            { return null; }
            // Item may hold either a CropNameAndVarietyType or a bare string; ConvertCropName
            // picks the target type from which one it gets.
            return new Crop {RowID = objOld.RowID, Item = ItemName.ConvertCropName(objOld.Item), CropType = objOld.CropType.Convert(), InventoryUnit = objOld.InventoryUnit.Convert(), HarvestWeight = objOld.HarvestWeight.Convert(), OptimumPlantDensity = objOld.OptimumPlantDensity.Convert(), Notes = objOld.Notes, GISColour = objOld.GISColour};
        }

        public static CropAndCropYear Convert(this fmx201403.CropAndCropYear objOld)
        {
            if (objOld == null)
            { return null; }
            return new CropAndCropYear {Item = ItemName.ConvertCropName(objOld.Item)};
        }

        public static CropNameAndVariety Convert(this fmx201403.CropNameAndVarietyType objOld)
        {
            if (objOld == null)
            { return null; }
            // The two fields feed CropNameAndVariety.ToString, so Name "Wheat" with Variety "Red"
            // sorts and displays as "Wheat (Red)".
            return new CropNameAndVariety {name = objOld.Name, variety = objOld.Variety};
        }

        public static InventoryUnitType Convert(this fmx201403.InventoryUnitType objOld)
        {
            if (objOld == null)
            { return null; }
            // The general unit conversion is reused, and only its Item is copied into a new
            // InventoryUnitType.
            var objTemp = UnitTypeExtensions.Convert(objOld);
            return new InventoryUnitType {Item = objTemp.Item};
        }

        public static HarvestWeight Convert(this fmx201403.CropHarvestWeight objOld)
        {
            if (objOld == null)
            { return null; }
            return new HarvestWeight {Value = objOld.Value, Unit1 = objOld.Unit1.Convert(), Unit2 = objOld.Unit2.Convert()};
        }

        public static OptimumPlantDensity Convert(this fmx201403.CropOptimumPlantDensity objOld)
        {
            if (objOld == null)
            { return null; }
            return new OptimumPlantDensity {Min = objOld.Min, Max = objOld.Max, Unit = objOld.Unit.Convert()};
        }
    }

    public static class CropYearExtensions {
        public static CropYear Convert(this fmx201403.CropYear objOld)
        {
            if (objOld == null)
            { return null; }
            // The new CropYear starts with empty arrays and a default PerYearSetup; each of them
            // is replaced below.
            var result = new CropYear();
            result.Year = objOld.Year;
            result.PerYearSetup = objOld.PerYearSetup.Convert();
            // This must stay after the PerYearSetup assignment: run earlier, the fields would be
            // matched against the default setup's empty Level2LandAndCropYear array. ToArray runs
            // the lambda at once, so it sees the converted setup.
            result.Fields = objOld.Fields.EmptyIfNull().Select(x => x.Convert(result.PerYearSetup.Level2LandAndCropYear)).ToArray();
            result.Sales = objOld.Sales.EmptyIfNull().Select(x => x.Convert()).ToArray();
            result.Transfers = objOld.Transfers.EmptyIfNull().Select(x => x.Convert()).ToArray();
            result.Adjustments = objOld.Adjustments.EmptyIfNull().Select(x => x.Convert()).ToArray();

            return result;
        }
    }
}
