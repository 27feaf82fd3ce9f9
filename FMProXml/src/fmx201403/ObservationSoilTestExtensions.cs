/*
 * Builds the newer soil-test observation from the older one by copying its fields, converting each
 * nutrient sample, the GIS overlay data and the image, and then trimming text fields. For every
 * nutrient, Convert calls SoilNutrient's Convert, which sends its Item through ConvertSampleUnits
 * to either SampleUnit's Convert or an AnyOther conversion, and then trims the nutrient's name
 * reference. Each Convert builds its result first and calls Trim last, so trimming works on the
 * new object and never on the old one.
 */
namespace FMProXml.fmx201403
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    /// <summary>
    /// Converts soil-test observations, their nutrient samples and the sample units.
    /// </summary>
    public static class ObservationSoilTestExtensions
    {
        public static ObservationSoilTest Convert(this fmx201402.ObservationSoilTest objOld)
        {
            if (objOld == null)
                return null;
            
            ObservationSoilTest result = new ObservationSoilTest()
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Laboratory = objOld.Laboratory,
                OrganicMatter = objOld.OrganicMatter,
                SoilType = objOld.SoilType,
                Compaction = objOld.Compaction,
                Notes = objOld.Notes,
                SampleDepth1 = objOld.SampleDepth1,
                SampleDepth2 = objOld.SampleDepth2,
                SampleDepth3 = objOld.SampleDepth3,
                SamplePH1 = objOld.SamplePH1,
                SamplePH2 = objOld.SamplePH2,
                SamplePH3 = objOld.SamplePH3,
                Nutrients = objOld.Nutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                GISOverlayData = objOld.GISOverlayData.Convert(),
                Image = Images.Convert(objOld.Image),
            };
            // The insert and update flags are set after the initializer and before Trim, and Trim
            // leaves them as they are.
            result.insert = objOld.insert;
            result.insertSpecified = objOld.insertSpecified;
            result.update = objOld.update;
            result.updateSpecified = objOld.updateSpecified;
            result.Trim();
            
            return result;
        }

        public static SoilNutrient Convert(this fmx201402.SoilNutrient objOld)
        {
            // A null nutrient returns null, so a null entry in the old Nutrients array stays a
            // null entry at the same place in the new one instead of throwing.
            if (objOld == null)
                return null;
            
            SoilNutrient result = new SoilNutrient()
            {
                SoilNutrientNameRef = objOld.SoilNutrientNameRef,
                Sample1 = objOld.Sample1,
                Sample2 = objOld.Sample2,
                Sample3 = objOld.Sample3,
                Item = ConvertSampleUnits(objOld.Item)
            };
            result.Trim();
            return result;
        }

        /// <summary>
        /// Any object that is not null and not a SampleUnit is cast to AnyOther. Any other type
        /// throws InvalidCastException.
        /// </summary>
        private static object ConvertSampleUnits(object objOld)
        {
            // Null stays null here, so a nutrient with no unit keeps a null Item instead of
            // reaching the AnyOther cast.
            if (objOld == null)
                return null;
            if (objOld is fmx201402.SampleUnit)
                return ((fmx201402.SampleUnit)objOld).Convert();
            return ((fmx201402.AnyOther)objOld).Convert();
        }

        public static SampleUnit Convert(this fmx201402.SampleUnit objOld)
        {
            if (objOld == null)
                return null;
            
            // Both halves of the sample unit (the first and second parts of a ratio) are converted
            // separately.
            return new SampleUnit()
            {
                SampleUnit1 = objOld.SampleUnit1.Convert(),
                SampleUnit2 = objOld.SampleUnit2.Convert()
            };
        }

        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this ObservationSoilTest obj)
        {
            if (obj == null)
                return;
            
            // The eight text fields listed here are trimmed. OrganicMatter, the three pH values
            // and Nutrients keep their converted values, and each nutrient's name reference was
            // already trimmed by its own Convert.
            obj.RowID = obj.RowID.TrimString();
            obj.Laboratory = obj.Laboratory.TrimString();
            obj.SoilType = obj.SoilType.TrimString();
            obj.Compaction = obj.Compaction.TrimString();
            obj.Notes = obj.Notes.TrimString();
            obj.SampleDepth1 = obj.SampleDepth1.TrimString();
            obj.SampleDepth2 = obj.SampleDepth2.TrimString();
            obj.SampleDepth3 = obj.SampleDepth3.TrimString();
        }

        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this SoilNutrient obj)
        {
            if (obj == null)
                return;
            
            // Only the name reference is trimmed; the three sample values and the unit item keep
            // their converted values.
            obj.SoilNutrientNameRef = obj.SoilNutrientNameRef.TrimString();
        }
    }
}
