/*
 * Converts other input entries and their crop-year cost records from fmx201403 to fmx201501. Each
 * overload returns null for null input. Entries copy their key, notes and insert flags. Crop-year
 * records copy the name reference and unit cost and pass their item through a separate converter.
 */
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class OtherInputExtensions
    {
        public static FMProXml.fmx201501.OtherInput Convert(this FMProXml.fmx201403.OtherInput objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.OtherInput()
                {
                    RowID = objOld.RowID,
                    OtherInputNameKey = objOld.OtherInputNameKey,
                    Notes = objOld.Notes,
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified
                };
        }

        public static FMProXml.fmx201501.OtherInputAndCropYear Convert(this FMProXml.fmx201403.OtherInputAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.OtherInputAndCropYear()
                {
                    OtherInputNameRef = objOld.OtherInputNameRef,
                    UnitCost = objOld.UnitCost,
                    Item = objOld.Item.Convert()
                };
        }
    }
}

#pragma warning restore 1591
