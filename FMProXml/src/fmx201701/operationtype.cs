namespace FMProXml.fmx201701 {
    using System.Xml.Serialization;
    using System.Linq;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [XmlIncludeAttribute(typeof(PestControlBase))]
    [XmlIncludeAttribute(typeof(OtherOperationBase))]
    [XmlIncludeAttribute(typeof(ManureSpreadingBase))]
    [XmlIncludeAttribute(typeof(TillingBase))]
    [XmlIncludeAttribute(typeof(IrrigatingBase))]
    [XmlIncludeAttribute(typeof(FertilizingBase))]
    [XmlIncludeAttribute(typeof(SeedingBase))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public abstract class OperationType {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class Fertilizing : FertilizingBase {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string activity;
        
        /// <remarks/>
        public Fertilizing() {
            this.activity = "fertilizing";
        }
        public Fertilizing(bool initWithDefault):this()
        {
            if (initWithDefault) {
                // init not derived
                this.Fertilizers = new FertilizingFertilizer[0];
            }
        }
        public void AddFertilizingFertilizer(FertilizingFertilizer f)
        {
            if (this.Fertilizers == null) {
                this.Fertilizers = new FertilizingFertilizer[0];
            }
            System.Collections.Generic.List<FertilizingFertilizer> fl = this.Fertilizers.ToList();
            fl.Add(f);
            this.Fertilizers = fl.ToArray();
        }
        public void RemoveFertilizingFertilizer(FertilizingFertilizer f)
        {
            System.Collections.Generic.List<FertilizingFertilizer> fl = this.Fertilizers.ToList();
            fl.Remove(f);
            this.Fertilizers = fl.ToArray();
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public abstract class FertilizingBase : OperationType {
        
        /// <remarks/>
        public string MachineSetting;
        
        /// <remarks/>
        public string ApplicationMethod;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizingFertilizer", IsNullable=false)]
        public FertilizingFertilizer[] Fertilizers;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class Seeding : SeedingBase {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string activity;
        
        /// <remarks/>
        public Seeding() {
            this.activity = "seeding";
        }
        public Seeding(bool initWithDefault, FieldManagerPRO currentFarm):this()
        {
            if (initWithDefault) {
                // init not derived
                this.Seeds = new SeedingSeed[0];
                // init local new types that 
                this.RowSpacingUnit = UnitUtility.DefaultDistanceUnit(currentFarm);
                this.SeedSpacingUnit = UnitUtility.DefaultDistanceUnit(currentFarm);
                this.SeedDepthUnit = UnitUtility.DefaultDistanceUnit(currentFarm);
                this.SeedSpacingUnit = UnitUtility.DefaultDistanceUnit(currentFarm);
            }
        }
        public void AddSeedingSeed(SeedingSeed s){
            if (this.Seeds == null) {
                this.Seeds = new SeedingSeed[0];
            }
            System.Collections.Generic.List<SeedingSeed> sl = Seeds.ToList();
            sl.Add(s);
            Seeds = sl.ToArray();
        }
        public void RemoveSeedingSeed(SeedingSeed s) {
            System.Collections.Generic.List<SeedingSeed> sl = Seeds.ToList();
            sl.Remove(s);
            Seeds = sl.ToArray();
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public abstract class SeedingBase : OperationType {
        
        /// <remarks/>
        public string SeedBed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SeedDepth;
        
        /// <remarks/>
        public AnyDistance SeedDepthUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SeedSpacing;
        
        /// <remarks/>
        public AnyDistance SeedSpacingUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> RowSpacing;
        
        /// <remarks/>
        public AnyDistance RowSpacingUnit;
        
        /// <remarks/>
        public string TransplantedFromRef;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SeedingSeed", IsNullable=false)]
        public SeedingSeed[] Seeds;
        
        /// <remarks/>
        public PlantDensity PlantDensity;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class PestControl : PestControlBase {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string activity;
        
        /// <remarks/>
        public PestControl() {
            this.activity = "pestcontrol";
        }
        public PestControl(bool initWithDefault, FieldManagerPRO currentFarm):this()
        {
            if (initWithDefault) {
                // init not derived
                Pesticides = new PestControlPesticide[0];
                // init local new types that 
                WaterVolumeUnit = UnitUtility.DefaultVolumeUnit(currentFarm);
                NozzlePressureUnit = UnitUtility.DefaultPressureUnit(currentFarm);
                WaterVolume = 0;
                NozzlePressure = 0;
            }
        }
        public void AddPestControlPesticide(PestControlPesticide p) {
            if (Pesticides == null) {
                Pesticides = new PestControlPesticide[0];
            }
            System.Collections.Generic.List<PestControlPesticide> pl = Pesticides.ToList();
            pl.Add(p);
            Pesticides = pl.ToArray();
        }
        public void RemovePestControlPesticide(PestControlPesticide p) {
            System.Collections.Generic.List<PestControlPesticide> pl = Pesticides.ToList();
            pl.Remove(p);
            Pesticides = pl.ToArray();
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public abstract class PestControlBase : OperationType {
        
        /// <remarks/>
        public string Carrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> WaterVolume;
        
        /// <remarks/>
        public AnyVolume WaterVolumeUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> NozzlePressure;
        
        /// <remarks/>
        public AnyPressure NozzlePressureUnit;
        
        /// <remarks/>
        public string NozzleType;
        
        /// <remarks/>
        public string ApplicationMethod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> LabelInstructionsFollowed;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PestControlPesticide", IsNullable=false)]
        public PestControlPesticide[] Pesticides;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class ManureSpreading : ManureSpreadingBase {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string activity;
        
        /// <remarks/>
        public ManureSpreading() {
            this.activity = "manurespreading";
        }
        public ManureSpreading(bool initWithDefault):this()
        {
            if (initWithDefault) {
                // init not derived
                Manure = new ManureSpreadingManure[0];
            }
        }
        public void AddManureSpreadingManure(ManureSpreadingManure m)
        {
            if (Manure == null) {
                Manure = new ManureSpreadingManure[0];
            }
            System.Collections.Generic.List<ManureSpreadingManure> ml = Manure.ToList();
            ml.Add(m);
            Manure = ml.ToArray();
        }
        public void RemoveManureSpreadingManure(ManureSpreadingManure m) {
            System.Collections.Generic.List<ManureSpreadingManure> ml = Manure.ToList();
            ml.Remove(m);
            Manure = ml.ToArray();
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public abstract class ManureSpreadingBase : OperationType {
        
        /// <remarks/>
        public string MachineSetting;
        
        /// <remarks/>
        public string ApplicationMethod;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureSpreadingManure", IsNullable=false)]
        public ManureSpreadingManure[] Manure;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class Tilling : TillingBase {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string activity;
        
        /// <remarks/>
        public Tilling() {
            this.activity = "tilling";
        }
        public Tilling(bool initWithDefault, FieldManagerPRO currentFarm, decimal operationArea):this()
        { // for some reason the team made all this optional in the XML
            if (initWithDefault) {
                // init not derived
                // init local new types that 
                TillDepthUnit = UnitUtility.DefaultDistanceUnit(currentFarm);
                TillSpeedUnit = UnitUtility.DefaultSpeedUnit(currentFarm);
                TillDepth = 0;
                TillSpeed = 0;
                Area = operationArea;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public abstract class TillingBase : OperationType {
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Area;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TillDepth;
        
        /// <remarks/>
        public AnyDistance TillDepthUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TillSpeed;
        
        /// <remarks/>
        public AnySpeed TillSpeedUnit;
        
        /// <remarks/>
        public string Notes;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class Irrigating : IrrigatingBase {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string activity;
        
        /// <remarks/>
        public Irrigating() {
            this.activity = "irrigating";
        }
        public Irrigating(bool initWithDefault, FieldManagerPRO currentFarm, string undefined, decimal operationArea):this()
        { // for some reason the team made all this optional in the XML
            if (initWithDefault) {
                Description =  undefined;
                Area = operationArea;
                AmountUnit = UnitUtility.DefaultVolumeUnit(currentFarm);
                RateUnit1 = UnitUtility.DefaultVolumeOrDistanceUnit(true, currentFarm);
                RateUnit2 = UnitUtility.DefaultAreaOrTimeUnit(true, currentFarm);
                Amount = 0;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public abstract class IrrigatingBase : OperationType {
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Area;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Amount;
        
        /// <remarks/>
        public AnyVolume AmountUnit;
        
        /// <remarks/>
        public AnyVolumeOrDistance RateUnit1;
        
        /// <remarks/>
        public AnyAreaOrTime RateUnit2;
        
        /// <remarks/>
        public string WaterSource;
        
        /// <remarks/>
        public string Method;
        
        /// <remarks/>
        public string Notes;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class OtherOperation : OtherOperationBase {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string activity;
        
        /// <remarks/>
        public OtherOperation() {
            this.activity = "other";
        }
        public OtherOperation(bool initWithDefault, string undefined):this()
        { // for some reason the team made all this optional in the XML
            if (initWithDefault) {
                Description =  undefined;
                OtherInputs = new OtherOperationInput[0];
            }
        }
        public void AddOtherOperationOtherInput(OtherOperationInput m)
        {
            if (OtherInputs == null) {
                OtherInputs = new OtherOperationInput[0];
            }
            System.Collections.Generic.List<OtherOperationInput> ml = OtherInputs.ToList();
            ml.Add(m);
            OtherInputs = ml.ToArray();
        }
        public void RemoveOtherOperationOtherInput(OtherOperationInput m)
        {
            System.Collections.Generic.List<OtherOperationInput> ml = OtherInputs.ToList();
            ml.Remove(m);
            OtherInputs = ml.ToArray();
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public abstract class OtherOperationBase : OperationType {
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherOperationInput", IsNullable=false)]
        public OtherOperationInput[] OtherInputs;
    }
}
