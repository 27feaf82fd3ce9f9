/*
 * Upgrades a 201303 other-operation activity by copying its description and notes and converting
 * each applied other-input row. Each row's OtherInputNameRef string is copied unchanged into
 * OtherInputAndCropYearNameRef, and its amount unit is converted.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using FMProXml.fmx201303;
namespace FMProXml.fmx201401
{
    public static class OtherOperationExtensions
    {
        #region Implementation

        public static OtherOperation Convert(this FMProXml.fmx201303.OtherOperation objOld)
        {
            if (objOld == null) { return null; }
            OtherOperation obj = new OtherOperation();

            obj.Description = objOld.Description;
            obj.Notes = objOld.Notes;
            // A null OtherOtherInput array becomes an empty OtherInputs array, and a null row
            // becomes a null entry.
            obj.OtherInputs = objOld.OtherOtherInput.EmptyIfNull().Select(x => x.Convert()).ToArray<OtherOperationInput>();

            return obj;
        }
        public static OtherOperationInput Convert(this FMProXml.fmx201303.OtherOperationOtherOtherInput objOld)
        {
            if (objOld == null) { return null; }
            OtherOperationInput obj = new OtherOperationInput();

            obj.OtherInputAndCropYearNameRef = objOld.OtherInputNameRef;
            obj.Area = objOld.Area;
            obj.Amount = objOld.Amount;
            obj.AmountUnit = objOld.AmountUnit.Convert();

            return obj;
        }

        #endregion
    }
}
