namespace FMProXml.fmx201503
{
    using System.Linq;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public abstract class FieldBase {
        
        public string Level2LandAndCropYearNameRef;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Operation", IsNullable=false)]
        public Operation[] Operations;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Harvest", IsNullable=false)]
        public Harvest[] Harvests;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationSoilTest", IsNullable=false)]
        public ObservationSoilTest[] ObservationsSoilTest;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationPest", IsNullable=false)]
        public ObservationPest[] ObservationsPest;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationWeather", IsNullable=false)]
        public ObservationWeather[] ObservationsWeather;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationOther", IsNullable=false)]
        public ObservationOther[] ObservationsOther;

        public FieldBase()
        {
            this.Operations = new Operation[0];
            this.Harvests = new Harvest[0];
            this.ObservationsSoilTest = new ObservationSoilTest[0];
            this.ObservationsPest = new ObservationPest[0];
            this.ObservationsWeather = new ObservationWeather[0];
            this.ObservationsOther = new ObservationOther[0];
        }

        public ItemName GetLastCropPlanted()
        {
            Operation objLastOp = (
                from o in this.Operations
                where o.Items.OfType<Seeding>().Any() && o.Item != null
                orderby o.StartDate descending
                select o).FirstOrDefault();

            return objLastOp == null ? null : objLastOp.Item;
        }
    }
}
