namespace FMProXml.fmx201503
{
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]

    public abstract class ItemName : ItemNameBase, IComparable<ItemName>
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;


        int IComparable<ItemName>.CompareTo(ItemName objOther)
        {
            // Sort downcast items if possible
            ItemNameAndVariety objNameAndVariety = this as ItemNameAndVariety;
            ItemNameAndVariety objOtherNameAndVariety = objOther as ItemNameAndVariety;

            if (objNameAndVariety != null)
            {
                if (objOtherNameAndVariety != null)
                {
                    // NOTE: Both objects are variety objects
                    return objNameAndVariety.ToString().CompareTo(objOtherNameAndVariety.ToString());
                }
                return objNameAndVariety.ToString().CompareTo(objOther.name);
            }
            // NOTE: Objects are not variety objects

            if (objOtherNameAndVariety != null)
            {
                // NOTE: objOther only is a variety object
                return name.CompareTo(objOtherNameAndVariety.ToString());
            }

            // NOTE: Neither object is a variety object
            return name.CompareTo(objOther.name);
        }
    }
}
