namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public abstract class PerYearSetupBase {
        [System.Xml.Serialization.XmlArrayItemAttribute("SeedAndCropYear", IsNullable=false)]
        public SeedAndCropYear[] SeedsAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerAndCropYear", IsNullable=false)]
        public FertilizerAndCropYear[] FertilizersAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureAndCropYear", IsNullable=false)]
        public ManureAndCropYear[] ManureAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PesticideAndCropYear", IsNullable=false)]
        public PesticideAndCropYear[] PesticidesAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInputAndCropYear", IsNullable=false)]
        public OtherInputAndCropYear[] OtherInputsAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CropAndCropYear", IsNullable=false)]
        public CropAndCropYear[] CropsAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentAndCropYear", IsNullable=false)]
        public EquipmentAndCropYear[] EquipmentAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LabourAndCropYear", IsNullable=false)]
        public LabourAndCropYear[] LabourAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Level1LandAndCropYear", IsNullable=false)]
        public Level1LandAndCropYear[] Level1LandAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Level2LandAndCropYear", IsNullable=false)]
        public Level2LandAndCropYear[] Level2LandAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageAndCropYear", IsNullable=false)]
        public StorageAndCropYear[] StorageAndCropYear;

        public PerYearSetupBase()
        {
            this.SeedsAndCropYear = new SeedAndCropYear[0];
            this.FertilizersAndCropYear = new FertilizerAndCropYear[0];
            this.ManureAndCropYear = new ManureAndCropYear[0];
            this.PesticidesAndCropYear = new PesticideAndCropYear[0];
            this.OtherInputsAndCropYear = new OtherInputAndCropYear[0];
            this.CropsAndCropYear = new CropAndCropYear[0];
            this.EquipmentAndCropYear = new EquipmentAndCropYear[0];
            this.LabourAndCropYear = new LabourAndCropYear[0];
            this.Level1LandAndCropYear = new Level1LandAndCropYear[0];
            this.Level2LandAndCropYear = new Level2LandAndCropYear[0];
            this.StorageAndCropYear = new StorageAndCropYear[0];
        }
    }
}
