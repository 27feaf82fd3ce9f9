/*
 * Converts other-input products and their crop-year cost records from fmx201501 to fmx201502,
 * returning null for a null source.
 */
using System;

namespace FMProXml.fmx201502
{
    public static class OtherInputExtensions
    {
        public static OtherInput Convert(this FMProXml.fmx201501.OtherInput objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Only the insert value and its Specified flag are carried over; the update fields are
            // not set here.
            return new OtherInput
            {
                RowID = objOld.RowID,
                OtherInputNameKey = objOld.OtherInputNameKey,
                Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
            };
        }

        public static OtherInputAndCropYear Convert(this FMProXml.fmx201501.OtherInputAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // The unit cost is copied unchanged, and Item goes through its own Convert.
            return new OtherInputAndCropYear
            {
                OtherInputNameRef = objOld.OtherInputNameRef,
                UnitCost = objOld.UnitCost,
                Item = objOld.Item.Convert()
            };
        }
    }
}
