using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using FMProXml.fmx201602;

namespace FMProXml.fmx201701
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public partial class FieldManagerPRO : FieldManagerPROBase
    {
        private const string mcstrSchemaResource = "FMProXml.fmx201701.fmx201701.xsd";
        private static Stream mobjSchema;

        public static Stream Schema
        {
            get
            {
                if (mobjSchema == null)
                {
                    mobjSchema = Assembly.GetExecutingAssembly()
                        .GetManifestResourceStream(mcstrSchemaResource);
                }
                return mobjSchema;
            }
        }

        public static FieldManagerPRO ConvertFrom(fmx201602.FieldManagerPRO objOld)
        {
            var objNew = new FieldManagerPRO()
            {
                Version = objOld.Version.Convert(),
                BusinessInfo = objOld.BusinessInfo.Convert(),
                Preferences = objOld.Preferences.Convert(),
                Setup = objOld.Setup.Convert(),
                CropYears = objOld.CropYears.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                timestamp = DateTime.SpecifyKind(objOld.timestamp, DateTimeKind.Unspecified),
                timestampSpecified = objOld.timestampSpecified,
            };
            return objNew;
        }
        #region query
        public static string GetSeedName(ItemNameBase o)
        {
            if (o.GetType() == typeof(SeedNameAndVariety))
            {
                return ((SeedNameAndVariety)o).name + "  " + ((SeedNameAndVariety)o).variety;
            }
            return ((SeedName)o).name;
        }
        public static string GetCropName(ItemNameBase o)
        {
            if (o.GetType() == typeof(CropNameAndVariety))
            {
                return ((CropNameAndVariety)o).name + "  " + ((CropNameAndVariety)o).variety;
            }
            else
            {
                return ((CropName)o).name;
            }
        }
        public IEnumerable<Fertilizing> GetAllFertilizings(CropYear cy)
        {
            return IterateFertilizingOperationForCurrentCropYear(cy);
        }
        public IEnumerable<Seeding> GetAllSeedings(CropYear cy)
        {
            return IterateSeedingOperationForCurrentCropYear(cy);
        }
        public IEnumerable<ManureSpreading> GetAllManureSpreadings(CropYear cy)
        {
            return IterateManureSpreadingOperationForCurrentCropYear(cy);
        }
        public IEnumerable<PestControl> GetAllPestControls(CropYear cy)
        {
            return IterateSuplementalNControlForCurrentCropYear(cy);
        }
        public IEnumerable<Tilling> GetAllTillings(CropYear cy)
        {
            return IterateTillingOperationForCurrentCropYear(cy);
        }
        public IEnumerable<OtherOperation> GetAllOtherOperations(CropYear cy)
        {
            return IterateOtherOperationForCurrentCropYear(cy);
        }
        public IEnumerable<Operation> GetAllOperations(CropYear cy)
        {
            return GetListOfAllOperationTypes(cy);
        }
        public IEnumerable<Harvest> GetAllHarvests(CropYear cy)
        {
            return GetListOfHarvests(cy);
        }
        public IEnumerable<ObservationPest> GetAllObservationPests(CropYear cy)
        {
            return GetListOfPestObservations(cy);
        }
        public IEnumerable<ObservationSoilTest> GetAllObservationSoilTests(CropYear cy)
        {
            return GetSoilTestObservations(cy);
        }
        #endregion
        public bool Defines(object o)
        {
            if (Setup.Inputs != null)
            {
                if (o is FMProXml.fmx201701.Fertilizer)
                {
                    return Setup.Inputs.Fertilizers.Count(f => f.FertilizerNameKey == ((FMProXml.fmx201701.Fertilizer)o).FertilizerNameKey) > 0;
                }
                else if (o is FMProXml.fmx201701.Seed)
                {
                    return Setup.Inputs.Seeds.Where(f => GetSeedName(f.Item) == GetSeedName(((Seed)o).Item)).Count() > 0;
                }
                else if (o is FMProXml.fmx201701.Pesticide)
                {
                    return Setup.Inputs.Pesticides.Count(f => f.PesticideNameKey == ((FMProXml.fmx201701.Pesticide)o).PesticideNameKey) > 0;
                }
                else if (o is FMProXml.fmx201701.Manure)
                {
                    return Setup.Inputs.Manure.Count(f => f.ManureNameKey == ((FMProXml.fmx201701.Manure)o).ManureNameKey) > 0;
                }
                else if (o is FMProXml.fmx201701.OtherInput)
                {
                    return Setup.Inputs.OtherInputs.Count(f => f.OtherInputNameKey == ((FMProXml.fmx201701.OtherInput)o).OtherInputNameKey) > 0;
                }
                else if (o is FMProXml.fmx201701.Crop)
                {
                    return Setup.Crops.Where(f => GetCropName(f.Item) == GetCropName(((Crop)o).Item)).Count() > 0;
                }
                else if (o is FMProXml.fmx201701.Pest)
                {
                    return Setup.Pests.Count(f => f.PestNameKey == ((FMProXml.fmx201701.Pest)o).PestNameKey) > 0;
                }
                else if (o is FMProXml.fmx201701.Level2Land)
                {
                    return Setup.Level2Land.Count(f => f.Level2LandNameKey == ((FMProXml.fmx201701.Level2Land)o).Level2LandNameKey) > 0;
                }
                else if (o is FMProXml.fmx201701.Equipment)
                {
                    return Setup.Equipment.Count(f => f.EquipmentNameKey == ((FMProXml.fmx201701.Equipment)o).EquipmentNameKey) > 0;
                }
                else if (o is FMProXml.fmx201701.Labour)
                {
                    return Setup.Labour.Count(f => f.LabourNameKey == ((FMProXml.fmx201701.Labour)o).LabourNameKey) > 0;
                }
                else if (o is FMProXml.fmx201701.Level1Land)
                {
                    return Setup.Level1Land.Count(f => f.Level1LandNameKey == ((FMProXml.fmx201701.Level1Land)o).Level1LandNameKey) > 0;
                }
                else if (o is FMProXml.fmx201701.Storage)
                {
                    return Setup.Storage.Count(f => f.StorageNameKey == ((FMProXml.fmx201701.Storage)o).StorageNameKey) > 0;
                }
                else if (o is FMProXml.fmx201701.UnitType)
                {
                    return Setup.Units.Count(f => f.Name == ((FMProXml.fmx201701.UnitType)o).Name) > 0;
                }
                else if (o is FMProXml.fmx201701.Contact)
                {
                    return Setup.Contacts.Count(f => f.ContactNameKey == ((FMProXml.fmx201701.Contact)o).ContactNameKey) > 0;
                }
                else if (o is FMProXml.fmx201701.Nutrient)
                {
                    return Setup.NutrientSetup.Nutrients.Count(f => f.NutrientNameKey == ((FMProXml.fmx201701.Nutrient)o).NutrientNameKey) > 0;
                }
            }
            return false;
        }
        public bool Defines(object o, int year)
        {
            if (CropYears.Any(cye => cye.Year == year))
            {
                if (o is FMProXml.fmx201701.FertilizerAndCropYear)
                {
                    return CropYears.Where(cye => cye.Year == year).First().PerYearSetup.FertilizersAndCropYear
                        .Where(f => f.FertilizerNameRef == ((FMProXml.fmx201701.FertilizerAndCropYear)o).FertilizerNameRef).Count() > 0;
                }
                if (o is FMProXml.fmx201701.SeedAndCropYear)
                {
                    return CropYears.Where(cye => cye.Year == year).First().PerYearSetup.SeedsAndCropYear
                        .Where(scy => GetSeedName(scy.Item) == GetSeedName(((FMProXml.fmx201701.SeedAndCropYear)o).Item)).Count() > 0;
                }
                else if (o is FMProXml.fmx201701.PesticideAndCropYear)
                {
                    return CropYears.Where(cye => cye.Year == year).First().PerYearSetup.PesticidesAndCropYear
                        .Where(f => f.PesticideNameRef == ((FMProXml.fmx201701.PesticideAndCropYear)o).PesticideNameRef).Count() > 0;
                }
                else if (o is FMProXml.fmx201701.ManureAndCropYear)
                {
                    return CropYears.Where(cye => cye.Year == year).First().PerYearSetup.ManureAndCropYear
                        .Where(f => f.ManureNameRef == ((FMProXml.fmx201701.ManureAndCropYear)o).ManureNameRef).Count() > 0;
                }
                else if (o is FMProXml.fmx201701.OtherInputAndCropYear)
                {
                    return CropYears.Where(cye => cye.Year == year).First().PerYearSetup.OtherInputsAndCropYear
                        .Where(f => f.OtherInputNameRef == ((FMProXml.fmx201701.OtherInputAndCropYear)o).OtherInputNameRef).Count() > 0;
                }
                else if (o is FMProXml.fmx201701.CropAndCropYear)
                {
                    return CropYears.Where(cye => cye.Year == year).First().PerYearSetup.CropsAndCropYear
                        .Where(f => GetCropName(f.Item) == GetCropName(((FMProXml.fmx201701.CropAndCropYear)o).Item)).Count() > 0;
                }
                else if (o is FMProXml.fmx201701.Level2LandAndCropYear)
                {
                    return CropYears.Where(cye => cye.Year == year).First().PerYearSetup.Level2LandAndCropYear
                        .Where(f => f.Level2LandNameRef == ((FMProXml.fmx201701.Level2LandAndCropYear)o).Level2LandNameRef).Count() > 0;
                }
                else if (o is FMProXml.fmx201701.EquipmentAndCropYear)
                {
                    return CropYears.Where(cye => cye.Year == year).First().PerYearSetup.EquipmentAndCropYear
                        .Where(f => f.EquipmentNameRef == ((FMProXml.fmx201701.EquipmentAndCropYear)o).EquipmentNameRef).Count() > 0;
                }
                else if (o is FMProXml.fmx201701.LabourAndCropYear)
                {
                    return CropYears.Where(cye => cye.Year == year).First().PerYearSetup.LabourAndCropYear
                        .Where(f => f.LabourNameRef == ((FMProXml.fmx201701.LabourAndCropYear)o).LabourNameRef).Count() > 0;
                }
                else if (o is FMProXml.fmx201701.Level1LandAndCropYear)
                {
                    return CropYears.Where(cye => cye.Year == year).First().PerYearSetup.Level1LandAndCropYear
                        .Where(f => f.Level1LandNameRef == ((FMProXml.fmx201701.Level1LandAndCropYear)o).Level1LandNameRef).Count() > 0;
                }
                else if (o is FMProXml.fmx201701.StorageAndCropYear)
                {
                    return CropYears.Where(cye => cye.Year == year).First().PerYearSetup.StorageAndCropYear
                        .Where(f => f.StorageNameRef == ((FMProXml.fmx201701.StorageAndCropYear)o).StorageNameRef).Count() > 0;
                }
            }
            return false;
        }

    }
}
