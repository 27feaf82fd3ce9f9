/*
 * Converts other-input records and their per-crop-year entries from fmx201402 to fmx201403 by
 * copying fields. Neither converter trims its result, so the Trim overloads here have to be called
 * separately when clean text is wanted. A null input gives null.
 */
namespace FMProXml.fmx201403
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    public static class OtherInputExtensions
    {
        /// <summary>
        /// The insert flag and its Specified companion are set together in the initializer, so
        /// XmlSerializer keeps emitting the insert marker.
        /// </summary>
        public static OtherInput Convert(this fmx201402.OtherInput objOld)
        {
            if (objOld == null)
                return null;
            return new OtherInput()
            {
                RowID = objOld.RowID,
                OtherInputNameKey = objOld.OtherInputNameKey,
                Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
            };
        }

        /// <summary>
        /// UnitCost is copied unchanged, and Item is mapped through whatever Convert overload
        /// matches its type.
        /// </summary>
        public static OtherInputAndCropYear Convert(this fmx201402.OtherInputAndCropYear objOld)
        {
            if (objOld == null)
                return null;
            return new OtherInputAndCropYear()
            {
                OtherInputNameRef = objOld.OtherInputNameRef,
                UnitCost = objOld.UnitCost,
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Reassigns RowID, the name key and the notes with their TrimString results, and ignores a
        /// null object.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this OtherInput obj)
        {
            if (obj == null)
                return;
            
            obj.RowID = obj.RowID.TrimString();
            obj.OtherInputNameKey = obj.OtherInputNameKey.TrimString();
            obj.Notes = obj.Notes.TrimString();
        }

        /// <summary>
        /// Only the name reference is text. UnitCost and Item stay as they are.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this OtherInputAndCropYear obj)
        {
            if (obj == null)
                return;
            
            obj.OtherInputNameRef = obj.OtherInputNameRef.TrimString();
        }
    }
}
