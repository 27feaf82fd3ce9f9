namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public abstract class Level2LandAndCropYearBase {
        public string Level2LandNameRef;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? TotalArea;
        
        public AnyArea TotalAreaUnit;
        
        [System.Xml.Serialization.XmlElementAttribute("OwnershipCropShared", typeof(OwnershipCropShared))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
        
        public GISField GISBoundary;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LandAllocation", IsNullable=false)]
        public LandAllocation[] LandAllocations;

        public Level2LandAndCropYearBase()
        {
            this.LandAllocations = new LandAllocation[0];
        }
    }
}
