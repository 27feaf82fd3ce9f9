/*
 * Gives item names a sort order based on their text. Each side is reduced to a string and compared
 * with string.CompareTo, which is culture-sensitive.
 */
namespace FMProXml.fmx201701
{
    using System;

    public partial class ItemName : IComparable<ItemName>
    {
        #region IComparable<ItemName> Members

        int IComparable<ItemName>.CompareTo(ItemName objOther)
        {
            // A side that carries a variety is compared by its ToString text, and a plain side by
            // its bare name, so the two kinds sort together in one list.
            if (this is ItemNameAndVariety)
            {
                if (objOther is ItemNameAndVariety)
                    return (this as ItemNameAndVariety).ToString().CompareTo((objOther as ItemNameAndVariety).ToString());
                else
                    return (this as ItemNameAndVariety).ToString().CompareTo(objOther.name);
            }
            else
            {
                if (objOther is ItemNameAndVariety)
                    return this.name.CompareTo((objOther as ItemNameAndVariety).ToString());
                else
                    return this.name.CompareTo(objOther.name);
            }
        }

        #endregion
    }

    public abstract partial class ItemNameAndVariety
    { }

    public partial class CropNameAndVariety
    {
        #region Overrides

        public override string ToString()
        {
            // Name "Wheat" and variety "Red" give "Wheat (Red)", which sorts after a plain "Wheat"
            // because the shorter prefix comes first.
            return string.Format("{0} ({1})", this.name, this.variety);
        }

        #endregion
    }
}
