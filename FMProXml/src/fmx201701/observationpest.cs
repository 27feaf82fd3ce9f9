namespace FMProXml.fmx201701 {
    using System.Xml.Serialization;
    using System.Linq;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public abstract class ObservationPestBase : EditableType {
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public string CropGrowthStage;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PestObserved", IsNullable=false)]
        public PestObserved[] Pests;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class ObservationPest : ObservationPestBase {
        public void AddPest(PestObserved p)
        {
            if (this.Pests == null) {
                this.Pests = new PestObserved[0];
            }
            System.Collections.Generic.List<PestObserved> pl = this.Pests.ToList();
            pl.Add(p);
            this.Pests = pl.ToArray();
        }
        public void RemovePest(PestObserved p)
        {
            System.Collections.Generic.List<PestObserved> pl = this.Pests.ToList();
            pl.Remove(p);
            this.Pests = pl.ToArray();
        }
    }
}
