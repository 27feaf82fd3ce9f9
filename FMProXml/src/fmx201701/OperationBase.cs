namespace FMProXml.fmx201701 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class OperationBase : EditableType {
        
        private ItemName itemField;
        
        private System.DateTime startDateField;
        
        private System.DateTime stopDateField;
        
        private decimal totalAreaField;
        
        private AnyArea totalAreaUnitField;
        
        private System.Nullable<decimal> durationField;
        
        private OperationStatusEnum statusField;
        
        private string cropGrowthStageField;
        
        private System.Nullable<decimal> otherCostsField;
        
        private string notesField;
        
        private OperationType[] itemsField;
        
        private Environment environmentField;
        
        private string[] equipmentField;
        
        private string[] labourField;
        
        private LandAllocation[] landAllocationsField;
        
        private GISOverlay gISOverlayDataField;
        
        private byte[] imageField;
        
        /// <remarks/>
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StopDate {
            get {
                return this.stopDateField;
            }
            set {
                this.stopDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameRef", typeof(CropName))]
        public ItemName Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalArea {
            get {
                return this.totalAreaField;
            }
            set {
                this.totalAreaField = value;
            }
        }
        
        /// <remarks/>
        public AnyArea TotalAreaUnit {
            get {
                return this.totalAreaUnitField;
            }
            set {
                this.totalAreaUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        /// <remarks/>
        public OperationStatusEnum Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string CropGrowthStage {
            get {
                return this.cropGrowthStageField;
            }
            set {
                this.cropGrowthStageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> OtherCosts {
            get {
                return this.otherCostsField;
            }
            set {
                this.otherCostsField = value;
            }
        }
        
        /// <remarks/>
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Irrigating", typeof(Irrigating))]
        [System.Xml.Serialization.XmlElementAttribute("Tilling", typeof(Tilling))]
        [System.Xml.Serialization.XmlElementAttribute("PestControl", typeof(PestControl))]
        [System.Xml.Serialization.XmlElementAttribute("OtherOperation", typeof(OtherOperation))]
        [System.Xml.Serialization.XmlElementAttribute("ManureSpreading", typeof(ManureSpreading))]
        [System.Xml.Serialization.XmlElementAttribute("Seeding", typeof(Seeding))]
        [System.Xml.Serialization.XmlElementAttribute("Fertilizing", typeof(Fertilizing))]
        public OperationType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public Environment Environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentAndCropYearNameRef", IsNullable=false)]
        public string[] Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LabourAndCropYearNameRef", IsNullable=false)]
        public string[] Labour {
            get {
                return this.labourField;
            }
            set {
                this.labourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LandAllocation", IsNullable=false)]
        public LandAllocation[] LandAllocations {
            get {
                return this.landAllocationsField;
            }
            set {
                this.landAllocationsField = value;
            }
        }
        
        /// <remarks/>
        public GISOverlay GISOverlayData {
            get {
                return this.gISOverlayDataField;
            }
            set {
                this.gISOverlayDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
    }
}
