/*
 * Converts fmx201401 other-input records to fmx201402. The input definition's old local flag and
 * its Specified companion become insert and insertSpecified. Its crop-year cost entry passes Item
 * through PurchaseAndApplicationExtensions.Convert. Both return null for null input.
 */
using System;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class OtherInputExtensions
    {
        public static OtherInput Convert(this fmx201401.OtherInput objOld)
        {
            if (objOld == null) return null;

            return new OtherInput()
            {
                OtherInputNameKey = objOld.OtherInputNameKey,
                Notes = objOld.Notes,
                insert = objOld.local,
                insertSpecified = objOld.localSpecified
            };
        }

        public static OtherInputAndCropYear Convert(this fmx201401.OtherInputAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new OtherInputAndCropYear()
            {
                OtherInputNameRef = objOld.OtherInputNameRef,
                UnitCost = objOld.UnitCost,
                Item = PurchaseAndApplicationExtensions.Convert(objOld.Item)
            };
        }
    }
}
