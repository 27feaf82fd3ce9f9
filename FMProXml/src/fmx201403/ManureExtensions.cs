/*
 * Converts manure records from the fmx201402 schema into the fmx201403 types, and trims their text
 * fields. Manure conversion copies the scalar fields and maps the liquid details and each nutrient
 * through the sibling Convert overloads. It also picks a time unit from the caller's unit list for
 * the pre-harvest interval. Only the nutrient conversion trims its own result; Manure,
 * ManureIsLiquid and ManureAndCropYear come back untrimmed, so callers that want trimmed text must
 * call Trim themselves. Each converter here returns null for a null input.
 */
namespace FMProXml.fmx201403
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    public static class ManureExtensions
    {
        /// <summary>
        /// The old DaysToHarvest value becomes PreHarvestInterval, and its unit is whatever
        /// lstUnits.GetAnyTimeByAbbreviation returns for the abbreviations "day" and "jour". The
        /// nutrient list goes through EmptyIfNull before Select, and each entry is converted and
        /// trimmed by the ManureNutrient overload. A null entry stays a null element, because that
        /// overload returns null.
        /// </summary>
        public static Manure Convert(this fmx201402.Manure objOld, UnitType[] lstUnits)
        {
            if (objOld == null)
                return null;
            
            Manure result = new Manure()
            {
                RowID = objOld.RowID,
                ManureNameKey = objOld.ManureNameKey,
                Type = objOld.Type,
                Supplier = objOld.Supplier,
                IsLiquid = objOld.IsLiquid.Convert(),
                PreHarvestInterval = objOld.DaysToHarvest,
                PreHarvestIntervalUnit = lstUnits.GetAnyTimeByAbbreviation("day", "jour"),
                Notes = objOld.Notes,
                ManureNutrients = objOld.ManureNutrients.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
            // insertSpecified is the XmlSerializer companion flag that decides whether insert is
            // written out, so the two are always copied as a pair.
            result.insert = objOld.insert;
            result.insertSpecified = objOld.insertSpecified;
            
            return result;
        }

        /// <summary>
        /// A manure with no liquid details keeps IsLiquid null in the new schema. Both gravity
        /// units are mapped through their own Convert overloads.
        /// </summary>
        public static ManureIsLiquid Convert(this fmx201402.ManureIsLiquid objOld)
        {
            if (objOld == null)
                return null;
            
            return new ManureIsLiquid()
            {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = objOld.SpecificGravityUnit1.Convert(),
                SpecificGravityUnit2 = objOld.SpecificGravityUnit2.Convert()
            };
        }

        /// <summary>
        /// The name reference is copied as is here; only Trim(ManureAndCropYear) cleans it.
        /// </summary>
        public static ManureAndCropYear Convert(this fmx201402.ManureAndCropYear objOld)
        {
            if (objOld == null)
                return null;
            
            return new ManureAndCropYear()
            {
                ManureNameRef = objOld.ManureNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };
        }

        /// <summary>
        /// Trims its result before returning, so nutrients reached through Manure.Convert arrive
        /// already trimmed.
        /// </summary>
        public static ManureNutrient Convert(this fmx201402.ManureNutrient objOld)
        {
            if (objOld == null)
                return null;
            
            ManureNutrient result = new ManureNutrient()
            {
                ManureNutrientNameRef = objOld.ManureNutrientNameRef,
                Percent = objOld.Percent
            };
            result.Trim();
            
            return result;
        }

        /// <summary>
        /// Reassigns each text field with its TrimString result. A null object is ignored, and the
        /// nested liquid details and nutrients are left as they are.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this Manure obj)
        {
            if (obj == null)
                return;
            
            obj.RowID = obj.RowID.TrimString();
            obj.ManureNameKey = obj.ManureNameKey.TrimString();
            obj.Type = obj.Type.TrimString();
            obj.Supplier = obj.Supplier.TrimString();
            obj.Notes = obj.Notes.TrimString();
        }

        /// <summary>
        /// Only the manure name reference is text here. UnitCost and its unit are left unchanged.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this ManureAndCropYear obj)
        {
            if (obj == null)
                return;
            
            obj.ManureNameRef = obj.ManureNameRef.TrimString();
        }

        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this ManureNutrient obj)
        {
            if (obj == null)
                return;
            
            obj.ManureNutrientNameRef = obj.ManureNutrientNameRef.TrimString();
        }
    }
}
