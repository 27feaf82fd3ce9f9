/*
 * Upgrades a 201303 other-input definition. The new OtherInput keeps only the key, notes and local
 * flag. Its per-crop-year list is handed to the YearlySetup accumulator, and the second Convert
 * builds OtherInputAndCropYear entries from it, taking the name reference from the parent input.
 */
using System;
using System.Text;
using System.Xml.Serialization;
namespace FMProXml.fmx201401
{
    public static class OtherInputExtensions
    {
        #region Implementation

        public static OtherInput Convert(this FMProXml.fmx201303.OtherInput objOld, YearlySetup objPerYearSetup)
        {
            if (objOld == null) { return null; }
            OtherInput obj = new OtherInput();

            obj.OtherInputNameKey = objOld.OtherInputNameKey;
            obj.Notes = objOld.Notes;
            obj.local = objOld.local;
            obj.localSpecified = objOld.localSpecified;

            // The old object, not the new one, is passed along with the per-year list, so the
            // later per-year conversion can read OtherInputNameKey from it.
            objPerYearSetup.AddOtherInput(objOld, objOld.OtherInputAndCropYear);

            return obj;
        }
        public static OtherInputAndCropYear Convert(this FMProXml.fmx201303.OtherInputOtherInputAndCropYear objOld, FMProXml.fmx201303.OtherInput objOtherInput)
        {
            if (objOld == null) { return null; }
            OtherInputAndCropYear obj = new OtherInputAndCropYear();

            // The name reference comes from the parent input passed in, not from the per-year
            // entry.
            obj.OtherInputNameRef = objOtherInput.OtherInputNameKey;
            obj.UnitCost = objOld.UnitCost;
            // The element-name array and the Items values are combined into the single Item field
            // by a Convert extension on ItemsElementName.
            obj.Item = objOld.ItemsElementName.Convert(objOld.Items);

            return obj;
        }

        #endregion
    }
}
