namespace FMProXml.fmx201701
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FertilizingFertilizer : FertilizingFertilizerBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class FertilizingFertilizerBase
    {
        public string FertilizerAndCropYearNameRef;

        public decimal Area;

        public decimal Amount;

        public AnyWeightOrVolume AmountUnit;

        public string LotNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ManureSpreadingManure : ManureSpreadingManureBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class ManureSpreadingManureBase
    {
        public string ManureAndCropYearNameRef;

        public decimal Area;

        public decimal Amount;

        public AnyWeightOrVolume AmountUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PestControlPesticide : PestControlPesticideBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class PestControlPesticideBase
    {
        public string PesticideAndCropYearNameRef;

        public decimal Area;

        public decimal Amount;

        public AnyWeightVolumeOrOther AmountUnit;

        public string LotNumber;

        [System.Xml.Serialization.XmlArrayItemAttribute("PestControlPest", IsNullable = false)]
        public PestControlPest[] Pests;

        public PestControlPesticideBase()
        {
            this.Pests = new PestControlPest[0];
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PestControlPest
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
    public partial class OtherOperationInput : OtherOperationInputBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class OtherOperationInputBase
    {
        public string OtherInputAndCropYearNameRef;

        public decimal Area;

        public decimal Amount;

        public AnyWeightVolumeOrOther AmountUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SeedTreatment
    {
        public string PesticideAndCropYearNameRef;

        public decimal TreatmentAmount;

        public AnyWeightVolumeOrOther TreatmentAmountUnit;

        public AnyWeightVolumeOtherOrArea TreatedAmountUnit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? LabelInstructionsFollowed;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PlantDensity
    {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? SampleLenth;

        public AnyDistance SampleLenthUnit;

        [System.Xml.Serialization.XmlArrayItemAttribute("PlantDensitySample", IsNullable = false)]
        public PlantDensitySample[] Samples;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PlantDensitySample
    {
        public System.DateTime DateSampled;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Sample1;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Sample2;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Sample3;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Sample4;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Sample5;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Sample6;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Sample7;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Sample8;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Sample9;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Sample10;
    }
}
