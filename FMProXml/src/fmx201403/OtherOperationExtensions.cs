/*
 * Converts other operations from fmx201402 to fmx201403. Each listed input goes through the
 * OtherOperationInput overload, and the text of both the operation and each input is trimmed
 * before returning. A null input gives null.
 */
namespace FMProXml.fmx201403
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    public static class OtherOperationExtensions
    {
        /// <summary>
        /// The OtherInputs list passes through EmptyIfNull before Select, and each entry is
        /// converted and trimmed by the OtherOperationInput overload. A null entry stays a null
        /// element.
        /// </summary>
        public static OtherOperation Convert(this fmx201402.OtherOperation objOld)
        {
            if (objOld == null)
                return null;
            
            OtherOperation result = new OtherOperation()
            {
                Description = objOld.Description,
                Notes = objOld.Notes,
                OtherInputs = objOld.OtherInputs.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
            result.Trim();
            
            return result;
        }

        /// <summary>
        /// Area and Amount are copied unchanged, the amount unit is mapped by its own Convert, and
        /// the name reference is trimmed afterwards.
        /// </summary>
        public static OtherOperationInput Convert(this fmx201402.OtherOperationInput objOld)
        {
            if (objOld == null)
                return null;
            
            OtherOperationInput result = new OtherOperationInput()
            {
                OtherInputAndCropYearNameRef = objOld.OtherInputAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert()
            };
            result.Trim();
            
            return result;
        }

        /// <summary>
        /// Trims the description and notes only; the input entries were already trimmed during
        /// their own conversion.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this OtherOperation obj)
        {
            if (obj == null)
                return;
            
            obj.Description = obj.Description.TrimString();
            obj.Notes = obj.Notes.TrimString();
        }

        /// <summary>
        /// The crop-year name reference is the only text field on an operation input.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this OtherOperationInput obj)
        {
            if (obj == null)
                return;
            
            obj.OtherInputAndCropYearNameRef = obj.OtherInputAndCropYearNameRef.TrimString();
        }
    }
}
