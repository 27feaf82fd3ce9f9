namespace FMProXml.fmx201401 {
    using System.Linq;
    using System.Xml.Serialization;
    using FMProXml;

    /// <summary>
    /// Extension methods to help convert values from objects that were
    /// generated using the FMX201303 == v2.03 schema.
    /// </summary>
    public static class BusinessInfoExtensions
    {
        /// <summary>
        /// Converts a FMX201303 == v2.03 business info to a FMX201401 == v2.04 business info
        /// </summary>
        /// <param name="objOld">The old object.</param>
        /// <returns></returns>
        public static BusinessInfo Convert(this FMProXml.fmx201303.BusinessInfo objOld)
        {
            BusinessInfo objNew = new BusinessInfo();
            if (objOld != null)
            {
                objNew.BusinessName = objOld.BusinessName;
                objNew.Contact = objOld.Contact;
                objNew.Address1 = objOld.Address1;
                objNew.Address2 = objOld.Address2;
                objNew.City = objOld.City;
                objNew.PostalCode = objOld.PostalCode;
                objNew.Province =
                    objOld.Province.Convert(objOld.ProvinceSpecified);
                objNew.Phone = objOld.Phone;
                objNew.Cell = objOld.Cell;
                objNew.Fax = objOld.Fax;
                objNew.Email = objOld.Email;
                objNew.Notes = objOld.Notes;
            }
            return objNew;
        }

    }

    /// <summary>
    /// Extension methods to help convert values from objects that were
    /// generated using the FMX201303 == v2.03 schema.
    /// </summary>
    public static class ContactExtensions
    {
        /// <summary>
        /// Converts a FMX201303 == v2.03 contact to a FMX201401 == v2.04 contact
        /// </summary>
        /// <param name="objOld">The old object.</param>
        /// <returns></returns>
        public static Contact Convert(this FMProXml.fmx201303.Contact objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            Contact objNew = new Contact()
            {
                ContactNameKey = objOld.ContactNameKey,
                ContactPerson = objOld.ContactPerson,
                Address1 = objOld.Address1,
                Address2 = objOld.Address2,
                City = objOld.City,
                PostalCode = objOld.PostalCode,
                Province =
                    objOld.Province.Convert(objOld.ProvinceSpecified),
                PhoneNumber = objOld.PhoneNumber,
                CellNumber = objOld.CellNumber,
                FaxNumber = objOld.FaxNumber,
                Email = objOld.Email,
                Notes = objOld.Notes,
                local = objOld.local,
                localSpecified = objOld.localSpecified
            };


            return objNew;
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Crop {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameKey", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyKey", typeof(CropNameAndVarietyType))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CropTypeEnum201401> CropType;
        
        /// <remarks/>
        public InventoryUnitType InventoryUnit;
        
        /// <remarks/>
        public CropHarvestWeight HarvestWeight;
        
        /// <remarks/>
        public CropOptimumPlantDensity OptimumPlantDensity;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GISColour;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool local;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;

        public Crop() {
            this.local = false;
        }

        /// <summary>
        /// Converts a FMX201303 == v2.03 crop name or crop name and variety to
        /// the FMX201401 == v2.04 equivalent.
        /// </summary>
        /// <param name="objOld">The old object.</param>
        /// <returns></returns>
        public static object ConvertCropName(object objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            FMProXml.fmx201303.CropNameAndVarietyType objNameAndVariety =
                objOld as FMProXml.fmx201303.CropNameAndVarietyType;
            if (objNameAndVariety != null)
            {
                return objNameAndVariety.Convert();
            }

            return objOld;
        }
    }

    /// <summary>
    /// Extension methods to help convert values from objects that were
    /// generated using the FMX201303 == v2.03 schema.
    /// </summary>
    public static class CropExtensions
    {
        /// <summary>
        /// Converts a FMX201303 == v2.03 crop to a FMX201401 == v2.04 crop
        /// </summary>
        /// <param name="objOld">The old object.</param>
        /// <param name="objPerYearSetup">The per year setup.</param>
        /// <returns></returns>
        public static Crop Convert(this FMProXml.fmx201303.Crop objOld, YearlySetup objPerYearSetup)
        {
            if (objOld == null)
            {
                return null;
            }

            Crop objNew = new Crop
            {
                Item = Crop.ConvertCropName(objOld.Item),
                CropType = objOld.CropType.Convert(objOld.CropTypeSpecified),
                InventoryUnit = objOld.InventoryUnit.Convert(),
                HarvestWeight = objOld.HarvestWeight.Convert(),
                OptimumPlantDensity = objOld.OptimumPlantDensity.Convert(),
                Notes = objOld.Notes,
                local = objOld.local,
                localSpecified = objOld.localSpecified,
            };

            objPerYearSetup.AddCrop(objOld, objOld.CropAndCropYear);

            return objNew;
        }

        /// <summary>
        /// Converts a FMX201303 == v2.03 crop year for a crop to a FMX201401 == v2.04 crop and crop year
        /// </summary>
        /// <param name="objOld">The old object containing the crop year.</param>
        /// <param name="objCrop">The FMX201303 == v2.03 crop the crop year applies to.</param>
        /// <returns></returns>
        public static CropAndCropYear Convert(this FMProXml.fmx201303.CropCropAndCropYear objOld, FMProXml.fmx201303.Crop objCrop)
        {
            if (objOld == null)
            {
                return null;
            }

            CropAndCropYear objNew = new CropAndCropYear()
            {
                Item = Crop.ConvertCropName(objCrop.Item)
            };
            return objNew;
        }

        /// <summary>
        /// Converts a FMX201303 == v2.03 crop name and variety to a FMX201401 == v2.04
        /// crop name and variety.
        /// </summary>
        /// <param name="objOld">The old object.</param>
        /// <returns></returns>
        public static CropNameAndVarietyType Convert(this FMProXml.fmx201303.CropNameAndVarietyType objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            CropNameAndVarietyType objNew = new CropNameAndVarietyType()
            {
                Name = objOld.Name,
                Variety = objOld.Variety
            };

            return objNew;
        }

        /// <summary>
        /// Converts a FMX201303 == v2.03 inventory unit to a FMX201401 == v2.04 inventory unit
        /// </summary>
        /// <param name="objOld">The old object.</param>
        /// <returns></returns>
        public static InventoryUnitType Convert(this FMProXml.fmx201303.InventoryUnitType objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            AnyWeightOrVolume anyWeightOrVolume =
                ((FMProXml.fmx201303.AnyWeightOrVolume)objOld).Convert();

            InventoryUnitType objNew = new InventoryUnitType()
            {
                Item = anyWeightOrVolume.Item
            };

            return objNew;
        }

        /// <summary>
        /// Converts a FMX201303 == v2.03 crop harvest weight to a FMX201401 == v2.04 crop harvest weight
        /// </summary>
        /// <param name="objOld">The old object.</param>
        /// <returns></returns>
        public static CropHarvestWeight Convert(this FMProXml.fmx201303.CropHarvestWeight objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            CropHarvestWeight objNew = new CropHarvestWeight()
            {
                Value = objOld.Value,
                Unit1 = objOld.Unit1.Convert(),
                Unit2 = objOld.Unit2.Convert()
            };
            return objNew;
        }

        /// <summary>
        /// Converts a FMX201303 == v2.03 crop optimum plant density to a FMX201401 == v2.04 crop optimum plant density
        /// </summary>
        /// <param name="objOld">The old object.</param>
        /// <returns></returns>
        public static CropOptimumPlantDensity Convert(this FMProXml.fmx201303.CropOptimumPlantDensity objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            CropOptimumPlantDensity objNew = new CropOptimumPlantDensity()
            {
                Min = objOld.Min,
                Max = objOld.Max,
                Unit = objOld.Unit.Convert()
            };

            return objNew;
        }

        /// <summary>
        /// Converts a FMX201303 == v2.03 crop type enum to a FMX201401 == v2.04 crop type enum
        /// </summary>
        /// <param name="enm">The enum value.</param>
        /// <param name="blnIsSpecified">is specified.</param>
        /// <returns></returns>
        public static CropTypeEnum201401? Convert(this FMProXml.fmx201303.CropTypeEnum201303 enm,
            bool blnIsSpecified)
        {
            if (!blnIsSpecified)
            {
                return null;
            }

            switch (enm)
            {
                case
                    FMProXml.fmx201303.CropTypeEnum201303.Annual:
                    return CropTypeEnum201401.Annual;
                case FMProXml.fmx201303.CropTypeEnum201303.Perennial:
                    return CropTypeEnum201401.Perennial;
                default:
                    return null;
            }
        }
    }

    /// <summary>
    /// Extension methods to help convert values from objects that were
    /// generated using the FMX201303 == v2.03 schema.
    /// </summary>
    public static class CropYearExtensions
    {
        /// <summary>
        /// Converts a FMX201303 == v2.03 crop year to a FMX201401 == v2.04 crop year
        /// </summary>
        /// <param name="objOld">The old object.</param>
        /// <param name="objPerYearSetup">The per year setup.</param>
        /// <returns></returns>
        public static CropYear Convert(this FMProXml.fmx201303.CropYear objOld, YearlySetup objPerYearSetup)
        {
            CropYear objNew = new CropYear();

            if (objOld != null)
            {
                objNew.Year = objOld.Year.AsInteger();
            }

            objNew.PerYearSetup = objPerYearSetup.CreateYear(objNew.Year);

            objNew.Fields =
                ((objOld != null ? objOld.Land : null).EmptyIfNull().Select
                    (x => x.Convert()))
                    .ToArray();

            return objNew;
        }
    }

    /// <summary>
    /// Extension methods to help convert values from objects that were
    /// generated using the FMX201303 == v2.03 schema.
    /// </summary>
    public static class EnvironmentExtensions
    {
        /// <summary>
        /// Converts a FMX201303 == v2.03 environment to a FMX201401 == v2.04 environment
        /// </summary>
        /// <param name="objOld">The old object.</param>
        /// <returns></returns>
        public static Environment Convert(this FMProXml.fmx201303.Environment objOld)
        {
            if (objOld == null)
            {
                return null;

            }

            Environment objNew = new Environment()
            {
                AirTemperature = objOld.AirTemperature,
                AirTemperatureUnit = objOld.AirTemperatureUnit.Convert(),
                RelativeHumidity = objOld.RelativeHumidity,
                WindSpeed = objOld.WindSpeed,
                WindSpeedUnit = objOld.WindSpeedUnit.Convert(),
                WindDirection = objOld.WindDirection,
                SoilTemperature = objOld.SoilTemperature,
                SoilTemperatureUnit = objOld.SoilTemperatureUnit.Convert(),
                SoilMoisture = objOld.SoilMoisture,
                SoilMoistureDepth = objOld.SoilMoistureDepth,
                SoilMoistureDepthUnit =
                    objOld.SoilMoistureDepthUnit.Convert(),
                SoilConditions = objOld.SoilConditions,
                Notes = objOld.Notes
            };

            return objNew;
        }
    }

    /// <summary>
    /// Extension methods to help convert values from objects that were
    /// generated using the FMX201303 == v2.03 schema.
    /// </summary>
    public static class EquipmentExtensions
    {
        /// <summary>
        /// Converts a FMX201303 == v2.03 equipment to a FMX201401 == v2.04 equipment
        /// </summary>
        /// <param name="objOld">The old object.</param>
        /// <param name="objPerYearSetup">The per year setup.</param>
        /// <returns></returns>
        public static Equipment Convert(this FMProXml.fmx201303.Equipment objOld, YearlySetup objPerYearSetup)
        {
            if (objOld == null)
            {
                return null;
            }

            Equipment objNew = new Equipment();

            objNew.EquipmentNameKey = objOld.EquipmentNameKey;
            objNew.Type = objOld.Type;
            objNew.Notes = objOld.Notes;
            objNew.local = objOld.local;
            objNew.localSpecified = objOld.localSpecified;

            objPerYearSetup.AddEquipment(objOld, objOld.EquipmentAndCropYear);
            return objNew;
        }

        /// <summary>
        /// Converts a FMX201303 == v2.03 equipment name and crop year to a FMX201401 == v2.04 equipment name and crop year
        /// </summary>
        /// <param name="objOld">The old object.</param>
        /// <param name="objEquipment">The FMX201303 == v2.03 equipment name and crop year.</param>
        /// <returns></returns>
        public static EquipmentAndCropYear Convert(this FMProXml.fmx201303.EquipmentEquipmentAndCropYear objOld,
            FMProXml.fmx201303.Equipment objEquipment)
        {
            if (objOld == null || objEquipment == null)
            {
                return null;
            }

            EquipmentAndCropYear objNew = new EquipmentAndCropYear()
            {
                EquipmentNameRef = objEquipment.EquipmentNameKey,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert(),
                Item = objOld.Item.Convert(objOld.ItemElementName)
            };

            return objNew;
        }
    }
}
