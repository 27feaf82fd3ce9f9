/*
 * Converts fmx201502 other-input records and their per-crop-year cost entries to fmx201503; each
 * overload returns null for null input.
 */
namespace FMProXml.fmx201503
{
    public static class OtherInputExtensions
    {
        public static OtherInput Convert(this fmx201502.OtherInput objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Name key and notes are copied unchanged, and only the insert flag pair is
                // carried, with no update fields.
                return new OtherInput()
                {
                    RowID = objOld.RowID,
                    OtherInputNameKey = objOld.OtherInputNameKey,
                    Notes = objOld.Notes,
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified
                };
            }
        }

        public static OtherInputAndCropYear Convert(this fmx201502.OtherInputAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Item goes through PurchaseAndApplicationExtensions.Convert, while UnitCost and
                // the name reference are copied as they stand.
                return new OtherInputAndCropYear()
                {
                    OtherInputNameRef = objOld.OtherInputNameRef,
                    UnitCost = objOld.UnitCost,
                    Item = PurchaseAndApplicationExtensions.Convert(objOld.Item)
                };
            }
        }
        
    }
}
