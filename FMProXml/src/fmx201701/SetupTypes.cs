namespace FMProXml.fmx201701
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Contact
    {
        public string RowID;

        public string ContactNameKey;

        public string ContactPerson;

        public string Address1;

        public string Address2;

        public string City;

        public string PostalCode;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ProvinceEnum201701? Province;

        public string PhoneNumber;

        public string CellNumber;

        public string FaxNumber;

        public string Email;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Equipment
    {
        public string RowID;

        public string EquipmentNameKey;

        public string Type;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Labour
    {
        public string RowID;

        public string LabourNameKey;

        public string LicenseNo;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Level1Land
    {
        public string Level1LandNameKey;

        public string Identifier;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Level2Land : Level2LandBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class Level2LandBase
    {
        public string Level2LandNameKey;

        public string SoilZoneSeries;

        public string PolygonID;

        public string Drainage;

        public string SurfaceTexture;

        public string HydrologicSoilGroup;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? SlopePercent;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? SlopeLength;

        public AnyDistance SlopeLengthUnit;

        public string SlopeDescription;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Storage
    {
        public string StorageNameKey;

        public string Identifier;

        public string Notes;

        public GISOverlay GISOverlayData;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Pest : PestBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class PestBase
    {
        public string RowID;

        public string PestNameKey;

        public string Type;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FertilizerNutrient
    {
        public string FertilizerNutrientNameRef;

        public decimal Percent;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ManureNutrient
    {
        public string ManureNutrientNameRef;

        public decimal Percent;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OwnershipCropShared))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OwnershipCustom))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OwnershipLeased))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OwnershipRented))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class OwnershipType
    {
        public string Supplier;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OwnershipCropShared : OwnershipType
    {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? SupplierShare;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OwnershipCustom : OwnershipType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OwnershipLeased : OwnershipType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OwnershipRented : OwnershipType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LandAllocation
    {
        public string Level1LandAndCropYearNameRef;

        public decimal Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CropAndCropYear
    {
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(CropName))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVariety))]
        public ItemName Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SeedAndCropYear
    {
        [System.Xml.Serialization.XmlElementAttribute("SeedNameRef", typeof(SeedName))]
        [System.Xml.Serialization.XmlElementAttribute("SeedNameAndVarietyRef", typeof(SeedNameAndVariety))]
        public ItemName Item;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Germination;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? UnitCost;

        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationAny", typeof(PurchaseAndApplicationAny))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationUnit", typeof(PurchaseAndApplicationUnit))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationVolume", typeof(PurchaseAndApplicationVolume))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationWeight", typeof(PurchaseAndApplicationWeight))]
        public PurchaseAndApplicationType Item1;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FertilizerAndCropYear
    {
        public string FertilizerNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? UnitCost;

        public AnyWeightOrVolume UnitCostUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ManureAndCropYear
    {
        public string ManureNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? UnitCost;

        public AnyWeightOrVolume UnitCostUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PesticideAndCropYear
    {
        public string PesticideNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? UnitCost;

        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationAny", typeof(PurchaseAndApplicationAny))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationUnit", typeof(PurchaseAndApplicationUnit))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationVolume", typeof(PurchaseAndApplicationVolume))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationWeight", typeof(PurchaseAndApplicationWeight))]
        public PurchaseAndApplicationType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OtherInputAndCropYear
    {
        public string OtherInputNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? UnitCost;

        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationAny", typeof(PurchaseAndApplicationAny))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationUnit", typeof(PurchaseAndApplicationUnit))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationVolume", typeof(PurchaseAndApplicationVolume))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationWeight", typeof(PurchaseAndApplicationWeight))]
        public PurchaseAndApplicationType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EquipmentAndCropYear
    {
        public string EquipmentNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? UnitCost;

        public AnyWeightVolumeAreaOrTime UnitCostUnit;

        [System.Xml.Serialization.XmlElementAttribute("OwnershipCustom", typeof(OwnershipCustom))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LabourAndCropYear
    {
        public string LabourNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? UnitCost;

        public AnyWeightVolumeAreaOrTime UnitCostUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Level1LandAndCropYear
    {
        public string Level1LandNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? TotalArea;

        public AnyArea TotalAreaUnit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CultivatedArea;

        [System.Xml.Serialization.XmlElementAttribute("OwnershipCropShared", typeof(OwnershipCropShared))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GISOverlay
    {
        public GISData LRPGISOverlay;

        public void SamplingPointsGISOverlay()
        {
            this.LRPGISOverlay = new GISData();
            this.LRPGISOverlay.l = new GISSegment[0];
            this.LRPGISOverlay.type = (int)GISFeatureTypeEnum.P;
            this.LRPGISOverlay.typeSpecified = true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GISField
    {
        public GISData LRPGISFeature;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GISData
    {
        [System.Xml.Serialization.XmlElementAttribute("l")]
        public GISSegment[] l;

        [System.Xml.Serialization.XmlElementAttribute("i")]
        public GISSegment[] i;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string label;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GISSegment
    {
        [System.Xml.Serialization.XmlElementAttribute("s")]
        public GISCoord[] s;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GISFeatureTypeEnum type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool decimated;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool visited;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GISCoord
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double X;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Y;
    }
}
