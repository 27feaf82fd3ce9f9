/*
 * Upgrades a 201303 soil test observation into the 201401 model. Scalar fields are copied straight
 * across and nested parts are rebuilt. Each old nutrient entry becomes a SoilNutrient, and its
 * untyped Items array is collapsed into one Item. That Item holds either a converted AnyOther
 * value or a SampleUnit that pairs a weight unit with an area unit. GIS overlay data is converted
 * through its own Convert extension.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using FMProXml.fmx201303;
namespace FMProXml.fmx201401
{
    public static class ObservationSoilTestExtensions
    {
        #region Implementation

        public static ObservationSoilTest Convert(this FMProXml.fmx201303.ObservationSoilTest objOld)
        {
            if (objOld == null) { return null; }
            ObservationSoilTest obj = new ObservationSoilTest();

            obj.RowID = objOld.RowID;
            obj.Date = objOld.Date;
            obj.Laboratory = objOld.Laboratory;
            obj.OrganicMatter = objOld.OrganicMatter;
            obj.SoilType = objOld.SoilType;
            obj.Compaction = objOld.Compaction;
            obj.Notes = objOld.Notes;

            obj.SampleDepth1 = objOld.SampleDepth1;
            obj.SampleDepth2 = objOld.SampleDepth2;
            obj.SampleDepth3 = objOld.SampleDepth3;

            obj.SamplePH1 = objOld.SamplePH1;
            obj.SamplePH2 = objOld.SamplePH2;
            obj.SamplePH3 = objOld.SamplePH3;

            // A null Nutrient array gives an empty Nutrients array, not null. A null element
            // inside the array becomes a null entry, because the nutrient overload returns null
            // for null input.
            obj.Nutrients = objOld.Nutrient.EmptyIfNull().Select(x => Convert(x)).ToArray<SoilNutrient>();
            obj.GISOverlayData = objOld.GISOverlayData.Convert();
            obj.local = objOld.local;
            obj.localSpecified = objOld.localSpecified;

            return obj;
        }
        public static SoilNutrient Convert(this FMProXml.fmx201303.ObservationSoilTestNutrient objOld)
        {
            if (objOld == null) { return null; }
            SoilNutrient obj = new SoilNutrient();

            obj.SoilNutrientNameRef = objOld.SoilNutrientNameRef;
            obj.Sample1 = objOld.Sample1;
            obj.Sample2 = objOld.Sample2;
            obj.Sample3 = objOld.Sample3;
            ConvertSampleUnits(objOld.Items, obj);
            return obj;
        }
        /// <summary>
        /// Sets obj.Item from the old sample-unit array; the caller gets its result through obj,
        /// not through a return value.
        /// </summary>
        private static void ConvertSampleUnits(object[] lstSampleUnits, SoilNutrient obj)
        {
            // A null array leaves obj.Item unset.
            if (lstSampleUnits == null) { return; }
            // An AnyOther entry takes priority. If one is present, any weight and area entries are
            // ignored and only the first AnyOther is converted.
            var varOther = lstSampleUnits.FirstOrDefault(x => x is FMProXml.fmx201303.AnyOther);

            if (varOther != null)
            {
                obj.Item = ((FMProXml.fmx201303.AnyOther)varOther).Convert();
                return;
            }

            // Without an AnyOther, the array must hold both an AnyWeight and an AnyArea, because
            // First throws InvalidOperationException when no element matches. For example, an
            // empty but non-null array reaches this point and throws on the weight lookup.
            SampleUnit objItem = new SampleUnit();
            obj.Item = objItem;

            objItem.SampleUnit1 = ((FMProXml.fmx201303.AnyWeight)lstSampleUnits.First(x => x is FMProXml.fmx201303.AnyWeight)).Convert();
            objItem.SampleUnit2 = ((FMProXml.fmx201303.AnyArea)lstSampleUnits.First(x => x is FMProXml.fmx201303.AnyArea)).Convert();
        }

        #endregion
    }
}
