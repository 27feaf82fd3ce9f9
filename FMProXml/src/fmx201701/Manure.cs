using System.Collections.Generic;
using System.Linq;

namespace FMProXml.fmx201701 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Manure : ManureBase {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        public void ChangeName(FieldManagerPRO farm, string name) {
            string previousname = this.ManureNameKey;
            //Need to change the name in manure spreading now too
            this.ManureNameKey = name;
            foreach (ManureSpreading ms in farm.GetAllActivitesOfType(typeof(ManureSpreading),true))
            {
                foreach (ManureSpreadingManure msm in ms.Manure.Where(i => i.ManureAndCropYearNameRef == previousname)) {
                    msm.ManureAndCropYearNameRef = name;
                }
            }

            foreach (CropYear cy in farm.CropYears) {
                List<ManureAndCropYear> cyfam = cy.PerYearSetup.ManureAndCropYear.ToList();
                if (cyfam.Count > 0) { //Don't preprocess names if none yet
                    if(cy.PerYearSetup.ManureAndCropYear.Where(facy => facy.ManureNameRef == previousname).Count() > 0) {
                        ManureAndCropYear tmp = cy.PerYearSetup.ManureAndCropYear.Where(facy => facy.ManureNameRef == previousname).First();
                        cyfam.Remove(tmp);
                        tmp.ManureNameRef = name;
                        cyfam.Add(tmp);
                        cy.PerYearSetup.ManureAndCropYear = cyfam.ToArray();
                    }
                    else {
                        cyfam.Add(new ManureAndCropYear() { ManureNameRef = name });
                        cy.PerYearSetup.ManureAndCropYear = cyfam.ToArray();
                    }
                }
                else
                {
                    cyfam.Add(new ManureAndCropYear() { ManureNameRef = name });
                    cy.PerYearSetup.ManureAndCropYear = cyfam.ToArray();
                }
            }
        }
        public Manure() {
            this.insert = false;
        }
    }
}
