/*
 * Copies an old-schema other input and its per-crop-year record into new-schema objects, field by
 * field. Each method returns null for a null source, and the crop-year record's Item is converted
 * through another Convert overload instead of being copied.
 */
using FMProXml.fmx201601;
using FMProXml.fmx201602;
using System;
using System.Text;
using Old = FMProXml.fmx201601;
using New = FMProXml.fmx201602;

namespace FMProXml.fmx201602
{
    public static class OtherInputExtensions
    {
        public static New.OtherInput Convert(this Old.OtherInput objOld)
        {
            if (objOld == null) return null;

            return new New.OtherInput
            {
                                RowID = objOld.RowID,
                                OtherInputNameKey = objOld.OtherInputNameKey,
                                Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
            };
        }
        /// <summary>
        /// The name reference and unit cost are copied directly, and only Item goes through a
        /// conversion.
        /// </summary>
        public static New.OtherInputAndCropYear Convert(this Old.OtherInputAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new New.OtherInputAndCropYear
            {
                        OtherInputNameRef = objOld.OtherInputNameRef,
                        UnitCost = objOld.UnitCost,
                Item = objOld.Item.Convert(),
            };
        }
    }
}
