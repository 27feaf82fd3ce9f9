namespace FMProXml.fmx201701 {
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    
    public static class OperationUtility { 
        public static System.Type[] types = new System.Type[] { typeof(Seeding), 
                                                               typeof(Fertilizing), 
                                                               typeof(ManureSpreading), 
                                                               typeof(PestControl), 
                                                               typeof(Irrigating), 
                                                               typeof(Tilling), 
                                                               typeof(OtherOperation) };
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Operation : OperationBase {
        public bool isCreatedByApp()
        {
            return insert;
        }

        public Operation Clone()
        {
            Operation op = new Operation();
            op.CropGrowthStage = this.CropGrowthStage;
            op.Duration = this.Duration;
            op.Environment = this.Environment;
            op.Equipment = this.Equipment;
            op.GISOverlayData = this.GISOverlayData;
            op.Image = this.Image;
            op.insert = this.insert;
            op.insertSpecified = this.insertSpecified;
            op.Item = this.Item;
            op.Items = this.Items;
            op.Labour = this.Labour;
            op.LandAllocations = this.LandAllocations;
            op.Notes = this.Notes;
            op.OtherCosts = this.OtherCosts;
            op.RowID = this.RowID;
            op.StartDate = this.StartDate;
            op.Status = this.Status;
            op.StopDate = this.StopDate;
            op.TotalArea = this.TotalArea;
            op.TotalAreaUnit = this.TotalAreaUnit;
            op.update = this.update;
            op.updateSpecified = this.updateSpecified;
            
            return op;
        } 

        public void AddActivityOfType(System.Type t, string undefined, FieldManagerPRO currentFarm, decimal operationArea)
        {
            if (t == typeof(Seeding))
                this.AddActivity(new Seeding(true, currentFarm));
            if (t == typeof(Fertilizing))
                this.AddActivity(new Fertilizing(true));
            if (t == typeof(PestControl))
                this.AddActivity(new PestControl(true, currentFarm));
            if (t == typeof(ManureSpreading))
                this.AddActivity(new ManureSpreading(true));
            if (t == typeof(Irrigating))
                this.AddActivity(new Irrigating(true, currentFarm, undefined, operationArea));
            if (t == typeof(Tilling))
                this.AddActivity(new Tilling(true, currentFarm, operationArea));
            if (t == typeof(OtherOperation))
                this.AddActivity(new OtherOperation(true, undefined));
        }

        public void AddActivity(OperationType o)
        {
            if (this.Items == null)
                this.Items = new OperationType[] {};

            var f = this.Items.ToList<OperationType>();

            f.Add(o);

            this.Items =  f.ToArray();
        }

        public void RemoveActivity(Type t)
        {
            if (this.Items == null)
                return;

            var f = this.Items.ToList<OperationType>();

            f.RemoveAll(ob => ob.GetType() == t);

            this.Items = f.ToArray();
        }
    }
}
