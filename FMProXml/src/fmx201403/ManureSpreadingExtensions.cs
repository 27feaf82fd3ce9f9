/*
 * Converts manure spreading operations from fmx201402 to fmx201403. Each manure application line
 * is converted through the nested overload. The text of both the operation and each line is
 * trimmed before the result is returned, and a null input gives null.
 */
namespace FMProXml.fmx201403
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    public static class ManureSpreadingExtensions
    {
        /// <summary>
        /// The Manure list passes through EmptyIfNull before Select. Each line is converted and
        /// trimmed by the ManureSpreadingManure overload, and a null line stays a null element.
        /// </summary>
        public static ManureSpreading Convert(this fmx201402.ManureSpreading objOld)
        {
            if (objOld == null)
                return null;
            
            ManureSpreading result = new ManureSpreading()
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Manure = objOld.Manure.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
            result.Trim();
            
            return result;
        }

        /// <summary>
        /// Area and Amount are copied unchanged, and the amount unit goes through its own Convert
        /// overload. The name reference is trimmed in the initializer, and Trim then runs over the
        /// same field again.
        /// </summary>
        public static ManureSpreadingManure Convert(this fmx201402.ManureSpreadingManure objOld)
        {
            if (objOld == null)
                return null;
            
            ManureSpreadingManure result = new ManureSpreadingManure()
            {
                ManureAndCropYearNameRef = objOld.ManureAndCropYearNameRef.TrimString(),
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert()
            };
            result.Trim();
            
            return result;
        }

        /// <summary>
        /// Touches only the operation's own text fields and does not walk the Manure array, whose
        /// lines are trimmed when they are converted.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this ManureSpreading obj)
        {
            if (obj == null)
                return;
            
            obj.MachineSetting = obj.MachineSetting.TrimString();
            obj.ApplicationMethod = obj.ApplicationMethod.TrimString();
            obj.Notes = obj.Notes.TrimString();
        }

        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this ManureSpreadingManure obj)
        {
            if (obj == null)
                return;
            
            obj.ManureAndCropYearNameRef = obj.ManureAndCropYearNameRef.TrimString();
        }
    }
}
