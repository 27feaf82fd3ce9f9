namespace FMProXml.fmx201403 {
    using System.Xml.Serialization;

    public partial class CropNameAndVarietyType {
        public override string ToString()
        {
          return string.Format("{0} ({1})", Name, Variety);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Field {
        
        /// <remarks/>
        public string Level2LandAndCropYearNameRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Operation", IsNullable=false)]
        public Operation[] Operations;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Harvest", IsNullable=false)]
        public Harvest[] Harvests;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationSoilTest", IsNullable=false)]
        public ObservationSoilTest[] ObservationsSoilTest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationPest", IsNullable=false)]
        public ObservationPest[] ObservationsPest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationWeather", IsNullable=false)]
        public ObservationWeather[] ObservationsWeather;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationOther", IsNullable=false)]
        public ObservationOther[] ObservationsOther;

        public Field()
        {
          Operations = new Operation[0];
          Harvests = new Harvest[0];
          ObservationsSoilTest = new ObservationSoilTest[0];
          ObservationsPest = new ObservationPest[0];
          ObservationsWeather = new ObservationWeather[0];
          ObservationsOther = new ObservationOther[0];
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Seed {
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeedNameAndVarietyKey", typeof(SeedNameAndVarietyType))]
        [System.Xml.Serialization.XmlElementAttribute("SeedNameKey", typeof(string))]
        public object Item;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;

        public Seed()
        {
          insert = false;
        }

        public static object ConvertSeedName(object objOld)
        {
          if (objOld == null)
            return null;
          else if (objOld is fmx201402.SeedNameAndVarietyType)
            return ((fmx201402.SeedNameAndVarietyType)objOld).Convert();
          else
            return objOld;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SeedNameAndVarietyKey", Namespace="", IsNullable=false)]
    public partial class SeedNameAndVarietyType {
        public bool Equals(SeedNameAndVarietyType objOther)
        {
          if (objOther == null)
            return false;
          return (Name == objOther.Name) && (Variety == objOther.Variety);
        }
        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string Variety;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class StorageCropUsage : System.IComparable<StorageCropUsage>
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVarietyType))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(string))]
        public object Item;

        /// <remarks/>
        public decimal Amount;

        int System.IComparable<StorageCropUsage>.CompareTo(StorageCropUsage objOther)
        {
          if (Item is string)
          {
            if (objOther.Item is string)
              return ((string)Item).CompareTo((string)objOther.Item);
            else
              return ((string)Item).CompareTo(((CropNameAndVarietyType)objOther.Item).ToString());
          }
          else
          {
            if (objOther.Item is string)
              return ((CropNameAndVarietyType)Item).ToString().CompareTo((string)objOther.Item);
            else
              return ((CropNameAndVarietyType)Item).ToString().CompareTo(((CropNameAndVarietyType)objOther.Item).ToString());
          }
        }
    }
}
