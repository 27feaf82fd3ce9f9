/*
 * Maps the two fmx201503 other-input records to their fmx201601 forms. A null input gives null.
 */
namespace FMProXml.fmx201601
{
    public static class OtherInputExtensions
    {
        /// <summary>
        /// Copies the key, notes and the insert flag with its Specified companion. No update flag
        /// is carried over.
        /// </summary>
        public static OtherInput Convert(this fmx201503.OtherInput objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var obj = new OtherInput
            {
                RowID = objOld.RowID,
                OtherInputNameKey = objOld.OtherInputNameKey,
                Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
            };
            return obj;
        }

        /// <summary>
        /// Item is the only field that goes through a nested Convert. OtherInputNameRef and
        /// UnitCost are copied as they are.
        /// </summary>
        public static OtherInputAndCropYear Convert(this fmx201503.OtherInputAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var obj = new OtherInputAndCropYear
            {
                OtherInputNameRef = objOld.OtherInputNameRef,
                UnitCost = objOld.UnitCost,
                Item = objOld.Item.Convert()
            };
            return obj;
        }
    }
}
