namespace FMProXml.fmx201701
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Harvest : HarvestBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class HarvestBase : EditableType
    {
        public System.DateTime StartDate;

        public System.DateTime StopDate;

        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameRef", typeof(CropName))]
        public ItemName Item;

        public decimal TotalArea;

        public AnyArea TotalAreaUnit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Duration;

        public OperationStatusEnum Status;

        public decimal TotalYield;

        public AnyWeightOrVolume TotalYieldUnit;

        public string Grade;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? OtherCosts;

        public string CropMoisture;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CropMoisturePercent;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? AllGlassIntact;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? PHIMet;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? ProductionSiteAssessed;

        public string Notes;

        public Environment Environment;

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentAndCropYearNameRef", IsNullable = false)]
        public string[] Equipment;

        [System.Xml.Serialization.XmlArrayItemAttribute("LabourAndCropYearNameRef", IsNullable = false)]
        public string[] Labour;

        [System.Xml.Serialization.XmlArrayItemAttribute("LandAllocation", IsNullable = false)]
        public LandAllocation[] LandAllocations;

        [System.Xml.Serialization.XmlArrayItemAttribute("Lot", IsNullable = false)]
        public Lot[] Lots;

        [System.Xml.Serialization.XmlArrayItemAttribute("HarvestStorage", IsNullable = false)]
        public HarvestStorage[] Storage;

        public GISOverlay GISOverlayData;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Image;

        public HarvestBase()
        {
            this.Equipment = new string[0];
            this.Labour = new string[0];
            this.LandAllocations = new LandAllocation[0];
            this.Lots = new Lot[0];
            this.Storage = new HarvestStorage[0];
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Lot
    {
        public string LotNumber;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class HarvestStorage
    {
        public string StorageAndCropYearNameRef;

        public decimal Amount;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.DateTime? DateStored;

        public string PackagingMaterial;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Sale : SaleBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class SaleBase : EditableType
    {
        public System.DateTime DateCreated;

        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameRef", typeof(CropName))]
        public ItemName Item;

        public string Grade;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MoisturePercent;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? ProteinPercent;

        public string Document;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? SpecificGravity;

        public AnyWeightOrVolume AmountUnit;

        public decimal GrossAmount;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? ShrinkageAmount;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? DockageAmount;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? OtherReductionsAmount;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? InitialPrice;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? AdjustmentPrice;

        [System.Xml.Serialization.XmlArrayItemAttribute("Amount", IsNullable = true)]
        public decimal?[] DeductionAmount;

        [System.Xml.Serialization.XmlArrayItemAttribute("Amount", IsNullable = true)]
        public decimal?[] RebateAmount;

        [System.Xml.Serialization.XmlArrayItemAttribute("Lot", IsNullable = false)]
        public Lot[] Lots;

        [System.Xml.Serialization.XmlArrayItemAttribute("SaleStorage", IsNullable = false)]
        public SaleStorage[] Storage;

        public string Supplier;

        public string Notes;

        public SaleBase()
        {
            this.DeductionAmount = new decimal?[0];
            this.RebateAmount = new decimal?[0];
            this.Lots = new Lot[0];
            this.Storage = new SaleStorage[0];
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SaleStorage
    {
        public string StorageAndCropYearNameRef;

        public decimal Amount;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class StorageTransfer : StorageTransferBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class StorageTransferBase : CreatableType
    {
        public System.DateTime Date;

        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameRef", typeof(CropName))]
        public ItemName Item;

        public string TransferFromRef;

        public string TransferToRef;

        public string Description;

        public decimal Amount;

        public AnyWeightOrVolume AmountUnit;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InventoryAdjustment : InventoryAdjustmentBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class InventoryAdjustmentBase : CreatableType
    {
        public System.DateTime Date;

        public AdjustmentType Type;

        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameRef", typeof(CropName))]
        public ItemName Item;

        public string Description;

        public decimal Amount;

        public AnyWeightOrVolume AmountUnit;

        [System.Xml.Serialization.XmlArrayItemAttribute("Lot", IsNullable = false)]
        public Lot[] Lots;

        [System.Xml.Serialization.XmlArrayItemAttribute("AdjustmentStorage", IsNullable = false)]
        public AdjustmentStorage[] Storage;

        public string Notes;

        public InventoryAdjustmentBase()
        {
            this.Lots = new Lot[0];
            this.Storage = new AdjustmentStorage[0];
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AdjustmentStorage
    {
        public string StorageAndCropYearNameRef;

        public decimal Amount;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ObservationWeather : ObservationWeatherBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class ObservationWeatherBase : EditableType
    {
        public System.DateTime Date;

        public string Description;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Amount;

        public AnySpeedDistanceOrTemperature AmountUnit;

        public string Notes;

        public GISOverlay GISOverlayData;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Image;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ObservationOther : ObservationOtherBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class ObservationOtherBase : EditableType
    {
        public System.DateTime Date;

        public string Description;

        public string Notes;

        public GISOverlay GISOverlayData;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Image;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PestObserved
    {
        public string PestNameRef;

        public string Severity;

        public string GrowthStage;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SoilTestSampleNutrient
    {
        public string SoilNutrientNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Amount;
    }
}
