#pragma warning disable 1591

namespace FMProXml.fmx201701 {
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Setup : SetupBase {
        
        /// <remarks/>
        public bool FertilizerNameExists(string nameref) {
            return this.Inputs.Fertilizers.Where(f => f.FertilizerNameKey == nameref).Count() > 0;
        }
        
        /// <remarks/>
        public bool SeedNameExists(bool isvariety,string name, string variety) {
            Seed temp = new Seed();
            if (isvariety) {
                temp.Item = new SeedNameAndVariety();
                ((SeedNameAndVariety)temp.Item).name = name;
                ((SeedNameAndVariety)temp.Item).variety = variety;
            } else {
                temp.Item = new SeedName();
                temp.Item.name = name;
            }
            return this.Inputs.Seeds.Where(f => f.GetName() == temp.GetName()).Count() > 0;
        }
        
        /// <remarks/>
        public bool ManureNameExists(string nameref) {
            return this.Inputs.Manure.Where(f => f.ManureNameKey == nameref).Count() > 0;
        }
        
        /// <remarks/>
        public bool PesticideNameExists(string nameref) {
            return this.Inputs.Pesticides.Where(f => f.PesticideNameKey == nameref).Count() > 0;
        }
        
        /// <remarks/>
        public bool OtherInputNameExists(string nameref) {
            return this.Inputs.OtherInputs.Where(f => f.OtherInputNameKey == nameref).Count() > 0;
        }
        
        /// <remarks/>
        public Fertilizer FindFertilizerByNameRef(string nameref) {
            return this.Inputs.Fertilizers.Where(f => f.FertilizerNameKey == nameref).First();
        }
        
        /// <remarks/>
        public Manure FindManureByNameRef(string nameref) {
            return this.Inputs.Manure.Where(f => f.ManureNameKey == nameref).First();
        }
        
        /// <remarks/>
        public Pesticide FindPesticideByNameRef(string nameref) {
            return this.Inputs.Pesticides.Where(f => f.PesticideNameKey == nameref).First();
        }
        
        /// <remarks/>
        public Seed FindSeedByNameRef(string nameref) {
            return this.Inputs.Seeds.Where(s => s.GetName() == nameref).First();
        }
        
        /// <remarks/>
        public Crop FindCropByNameRef(string nameref) {
            return Crops.Where(s => s.GetName() == nameref).First();
        }
        
        /// <remarks/>
        public void AddSeed(Seed o) {
            List<Seed> test = this.Inputs.Seeds.ToList();
            test.Add(o);
            this.Inputs.Seeds = test.ToArray();
        }
        
        /// <remarks/>
        public void AddFertilizer(Fertilizer o) {
            List<Fertilizer> test = this.Inputs.Fertilizers.ToList();
            test.Add(o);
            this.Inputs.Fertilizers = test.ToArray();
        }
        
        /// <remarks/>
        public void AddManure(Manure o) {
            List<Manure> test = this.Inputs.Manure.ToList();
            test.Add(o);
            this.Inputs.Manure = test.ToArray();
        }
        
        /// <remarks/>
        public void AddOtherInput(OtherInput o) {
            List<OtherInput> test = this.Inputs.OtherInputs.ToList();
            test.Add(o);
            this.Inputs.OtherInputs = test.ToArray();
        }
        
        /// <remarks/>
        public void AddPesticide(Pesticide o) {
            List<Pesticide> test = this.Inputs.Pesticides.ToList();
            test.Add(o);
            this.Inputs.Pesticides = test.ToArray();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class SeedingSeedBase
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeedAndCropYearNameRef", typeof(SeedName))]
        [System.Xml.Serialization.XmlElementAttribute("SeedAndCropYearNameAndVarietyRef", typeof(SeedNameAndVariety))]
        public ItemName Item;
        
        /// <remarks/>
        public decimal Area;
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public AnyWeightVolumeOrOther AmountUnit;
        
        /// <remarks/>
        public string CertificationNumber;
        
        /// <remarks/>
        public string LotNumber;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeedTreatment", IsNullable=false)]
        public SeedTreatment[] SeedTreatments;
        
        public SeedingSeedBase() {
            this.SeedTreatments = new SeedTreatment[0];
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SeedingSeed : SeedingSeedBase {
        
        /// <remarks/>
        public string GetSeedName() {
            if (Item.GetType() == typeof(SeedNameAndVariety)) {
                return string.Format(FieldManagerPRO.SeedNameAndVarietyFormat, ((SeedNameAndVariety)Item).name, ((SeedNameAndVariety)Item).variety);
            } else {
                return Item.name;
            }
        }
        
        /// <remarks/>
        public void SetSeed(Seed s) {
            if (s.Item.GetType() == typeof(SeedNameAndVariety)) {
                SeedNameAndVariety item = (SeedNameAndVariety)s.Item;
                SeedNameAndVariety temp = new SeedNameAndVariety();
                temp.name = item.name;
                temp.variety = item.variety;
                this.Item = temp;
            } else {
                this.Item = s.Item;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Crop : CropBase {
        
        /// <remarks/>
        public string GetName() {
            if (this.IsVariety()) {
                return string.Format(FieldManagerPRO.SeedNameAndVarietyFormat, ((CropNameAndVariety)this.Item).name, ((CropNameAndVariety)this.Item).variety);
            } else {
                return this.Item.name;
            }
        }
        
        /// <remarks/>
        public bool IsVariety() {
            return Item.GetType() == typeof(CropNameAndVariety);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class CropBase
    {
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameKey", typeof(CropName))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyKey", typeof(CropNameAndVariety))]
        public ItemName Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CropTypeEnum201701? CropType;
        
        /// <remarks/>
        public InventoryUnitType InventoryUnit;
        
        /// <remarks/>
        public HarvestWeight HarvestWeight;
        
        /// <remarks/>
        public OptimumPlantDensity OptimumPlantDensity;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GISColour;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Seed : SeedBase {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        
        public Seed() {
            this.insert = false;
        }
        
        /// <remarks/>
        public string GetName() {
            if (this.IsVariety()) {
                return string.Format(FieldManagerPRO.SeedNameAndVarietyFormat, ((SeedNameAndVariety)this.Item).name, ((SeedNameAndVariety)this.Item).variety);
            } else {
                return this.Item.name;
            }
        }
        
        /// <remarks/>
        public bool IsVariety() {
            return Item.GetType() == typeof(SeedNameAndVariety);
        }
        
        /// <remarks/>
        public void SetAsNameAndVariety(bool nameAndVariety) {
            if (nameAndVariety) {
                SeedNameAndVariety item = new SeedNameAndVariety();
                item.name = this.Item.name;
                this.Item = item;
            } else {
                SeedName item = new SeedName();
                item.name = ((SeedNameAndVariety)this.Item).name;
                this.Item = item;
            }
        }
        
        /// <remarks/>
        public void ChangeNameAndVariety(FieldManagerPRO farm, string name, string variety = "") {
            string previousname = this.GetName();
            string previousSeed = "";
            string previousVariety = "";

            bool oldNameAndVariety = this.IsVariety();
            if (variety == null) variety = "";

            if (this.IsVariety()) {
                previousSeed = (Item as SeedNameAndVariety).name;
                previousVariety = (Item as SeedNameAndVariety).variety;
                if (previousVariety == null) previousVariety = "";

                if (variety == "") {
                    this.Item = new SeedName();
                    this.Item.name = name;
                } else {
                    (Item as SeedNameAndVariety).name = name;
                    (Item as SeedNameAndVariety).variety = variety;
                }
            } else {
                previousSeed = this.Item.name;

                if (variety == "") {
                    this.Item = new SeedName();
                    this.Item.name = name;
                } else {
                    this.Item = new SeedNameAndVariety();
                    (Item as SeedNameAndVariety).name = name;
                    (Item as SeedNameAndVariety).variety = variety;
                }
            }

            foreach (Seeding operation in farm.GetAllActivitesOfType(typeof(Seeding), true)) {
                SeedingSeed[] x = (operation as Seeding).Seeds;
                foreach (SeedingSeed s in x.Where(i => i.GetSeedName() == previousname)) {
                    s.SetSeed(this);
                }
            }

            foreach (CropYear cropYear in farm.CropYears) {
                List<SeedAndCropYear> current = cropYear.PerYearSetup.SeedsAndCropYear.ToList();
                SeedAndCropYear sacy;
                if (oldNameAndVariety) {
                    if (current.Where(entry => entry.Item.GetType() == typeof(SeedNameAndVariety)).Where(sacy2 => (sacy2.Item as SeedNameAndVariety).name == previousSeed && (sacy2.Item as SeedNameAndVariety).variety == previousVariety).Count() > 0) {
                        sacy = current.Where(entry => entry.Item.GetType() == typeof(SeedNameAndVariety)).Where(sacy2 => (sacy2.Item as SeedNameAndVariety).name == previousSeed && (sacy2.Item as SeedNameAndVariety).variety == previousVariety).First();
                       
                        current.Remove(sacy);
                        if (this.IsVariety()) {
                            (sacy.Item as SeedNameAndVariety).name = name;
                            (sacy.Item as SeedNameAndVariety).variety = variety;
                        } else {
                            sacy.Item = new SeedName();
                            sacy.Item.name = name;
                        }
                    } else {
                        // create new sacy.
                        sacy = new SeedAndCropYear();
                        if (this.IsVariety()) {
                            sacy.Item = new SeedNameAndVariety();
                            (sacy.Item as SeedNameAndVariety).name = name;
                            (sacy.Item as SeedNameAndVariety).variety = variety;
                        } else {
                            sacy.Item = new SeedName();
                            sacy.Item.name = name;
                        }
                    }
                } else {
                    if (current.Where(entry => entry.Item.GetType() == typeof(SeedName)).Where(sacy2 => sacy2.Item.name == previousSeed).Count() > 0) {
                        sacy = current.Where(entry => entry.Item.GetType() == typeof(SeedName)).Where(sacy2 => sacy2.Item.name == previousSeed).First();
                        current.Remove(sacy);
                        if (this.IsVariety()) {
                            sacy.Item = new SeedNameAndVariety();
                            (sacy.Item as SeedNameAndVariety).name = name;
                            (sacy.Item as SeedNameAndVariety).variety = variety;
                        } else {
                            sacy.Item = new SeedName();
                            (sacy.Item as SeedName).name = name;
                        }
                    } else {
                        // create new sacy.
                        sacy = new SeedAndCropYear();
                        if (this.IsVariety()) {
                            sacy.Item = new SeedNameAndVariety();
                            (sacy.Item as SeedNameAndVariety).name = name;
                            (sacy.Item as SeedNameAndVariety).variety = variety;
                        } else {
                            sacy.Item = new SeedName();
                            (sacy.Item as SeedName).name = name;
                        }
                    }
                }

                current.Add(sacy);
                cropYear.PerYearSetup.SeedsAndCropYear = current.ToArray();
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class SeedBase
    {
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeedNameKey", typeof(SeedName))]
        [System.Xml.Serialization.XmlElementAttribute("SeedNameAndVarietyKey", typeof(SeedNameAndVariety))]
        public ItemName Item;
        
        /// <remarks/>
        public string Notes;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Fertilizer : FertilizerBase {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        
        public Fertilizer() {
            this.insert = false;
        }
        
        /// <remarks/>
        public void ChangeName(FieldManagerPRO farm, string name) {
            string previousname = this.FertilizerNameKey;
            this.FertilizerNameKey = name;

            foreach (Fertilizing operation in farm.GetAllActivitesOfType(typeof(Fertilizing), true)) {
                FertilizingFertilizer[] current = (operation as Fertilizing).Fertilizers;
                foreach (FertilizingFertilizer ff in current.Where(i => i.FertilizerAndCropYearNameRef == previousname)) {
                    ff.FertilizerAndCropYearNameRef = name;
                }
            }

            foreach (CropYear cropYear in farm.CropYears) {
                List<FertilizerAndCropYear> current = cropYear.PerYearSetup.FertilizersAndCropYear.ToList();
                if (current.Count > 0) {
                    if (cropYear.PerYearSetup.FertilizersAndCropYear.Where(facy => facy.FertilizerNameRef == previousname).Count() > 0) {
                        List<FertilizerAndCropYear> fertAndCropYear = current;
                        FertilizerAndCropYear facy = fertAndCropYear.Where(f => f.FertilizerNameRef == previousname).First();
                        current.Remove(facy);
                        facy.FertilizerNameRef = name;
                        current.Add(facy);
                        cropYear.PerYearSetup.FertilizersAndCropYear = current.ToArray();
                    } else {
                        current.Add(new FertilizerAndCropYear() { FertilizerNameRef = name });
                        cropYear.PerYearSetup.FertilizersAndCropYear = current.ToArray();
                    }
                } else {
                    current.Add(new FertilizerAndCropYear() { FertilizerNameRef = name });
                    cropYear.PerYearSetup.FertilizersAndCropYear = current.ToArray();
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class PesticideBase
    {
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public string PesticideNameKey;
        
        /// <remarks/>
        public PesticideTypeEnum Type;
        
        /// <remarks/>
        public string Group;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ReEntryInterval;
        
        /// <remarks/>
        public AnyTime ReEntryIntervalUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PreHarvestInterval;
        
        /// <remarks/>
        public AnyTime PreHarvestIntervalUnit;
        
        /// <remarks/>
        public string PCPNo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsOrganic;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DefaultApplicationRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DefaultApplicationRateAreaUnit", typeof(AnyArea))]
        [System.Xml.Serialization.XmlElementAttribute("DefaultApplicationRateWVOAUnit", typeof(AnyWeightVolumeOtherOrArea))]
        public object Item;

        /// <remarks/>
        public string ActiveIngredient1;
        
        /// <remarks/>
        public string ActiveIngredient2;
        
        /// <remarks/>
        public string ActiveIngredient3;
        
        /// <remarks/>
        public string ActiveIngredient4;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GISColour;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Pesticide : PesticideBase {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        
        public Pesticide() {
            this.insert = false;
        }
        
        /// <remarks/>
        public void ChangeName(FieldManagerPRO farm, string name) {
            string previousname = this.PesticideNameKey;
            this.PesticideNameKey = name;

            foreach (PestControl operation in farm.GetAllActivitesOfType(typeof(PestControl), true)) {
                PestControlPesticide[] current = (operation as PestControl).Pesticides;
                foreach (PestControlPesticide pp in current.Where(i => i.PesticideAndCropYearNameRef == previousname)) {
                    pp.PesticideAndCropYearNameRef = name;
                }
            }

            foreach (CropYear cropYear in farm.CropYears) {
                List<PesticideAndCropYear> current = cropYear.PerYearSetup.PesticidesAndCropYear.ToList();
                if (current.Count > 0) {
                    if (cropYear.PerYearSetup.PesticidesAndCropYear.Where(facy => facy.PesticideNameRef == previousname).Count() > 0) {
                        List<PesticideAndCropYear> fertAndCropYear = current;
                        PesticideAndCropYear facy = fertAndCropYear.Where(p => p.PesticideNameRef == previousname).First();
                        current.Remove(facy);
                        facy.PesticideNameRef = name;
                        current.Add(facy);
                        cropYear.PerYearSetup.PesticidesAndCropYear = current.ToArray();
                    } else {
                        current.Add(new PesticideAndCropYear() { PesticideNameRef = name });
                        cropYear.PerYearSetup.PesticidesAndCropYear = current.ToArray();
                    }
                } else {
                    current.Add(new PesticideAndCropYear() { PesticideNameRef = name });
                    cropYear.PerYearSetup.PesticidesAndCropYear = current.ToArray();
                }
            }
        }
    }
}

#pragma warning restore 1591
