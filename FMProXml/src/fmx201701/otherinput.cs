namespace FMProXml.fmx201701 {
    using System.Xml.Serialization;
    using System;
    using System.Linq;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public abstract class OtherInputBase {
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public string OtherInputNameKey;
        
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
    public class OtherInput : OtherInputBase {
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool insertSpecified;
        
        /// <remarks/>
        public OtherInput() {
            this.insert = false;
        }
        // NON-GENERATED AREA:
        public void ChangeName(FieldManagerPRO farm, string name)
        { // preserve referential integrity by changing all uses of this name
            var previousname = OtherInputNameKey;
            OtherInputNameKey = name;
            // update all activities that use the name
            foreach (OtherOperation ao in farm.GetAllActivitesOfType(typeof(OtherOperation), true))
            {
                var oversEquipmentGroup = ao.OtherInputs;
                foreach (var oapp in oversEquipmentGroup.Where(i => i.OtherInputAndCropYearNameRef == previousname))
                {
                    oapp.OtherInputAndCropYearNameRef=name;
                }
            }
            //  and if a year has its own copy of it, let's update that too
            var cyears = farm.CropYears;
            foreach (CropYear cyear in cyears)
            {
                var setupCy = cyear.PerYearSetup;
                var setupCyo = setupCy.OtherInputsAndCropYear.ToList();
                if(setupCyo.Count>0)
                {
                    if(setupCy.OtherInputsAndCropYear.Where(facy=>facy.OtherInputNameRef==previousname).Count()>0)
                    {
                        var oon = setupCy.OtherInputsAndCropYear.Where(facy=>facy.OtherInputNameRef==previousname).First();
                        setupCyo.Remove(oon);
                        oon.OtherInputNameRef=name;
                        setupCyo.Add(oon);
                        cyear.PerYearSetup.OtherInputsAndCropYear = setupCyo.ToArray();
                    }
                    else
                    { // add it
                        setupCyo.Add(new OtherInputAndCropYear{OtherInputNameRef=name});
                        cyear.PerYearSetup.OtherInputsAndCropYear= setupCyo.ToArray();
                    }
                }
                else // create it
                {
                    setupCyo.Add(new OtherInputAndCropYear{OtherInputNameRef=name});
                    cyear.PerYearSetup.OtherInputsAndCropYear= setupCyo.ToArray();
                }
            }
        }
    }
}
