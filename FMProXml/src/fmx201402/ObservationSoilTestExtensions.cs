/*
 * Converts an fmx201401 soil test observation, with its per-nutrient sample readings, to
 * fmx201402. The observation copies its laboratory, organic matter, soil type, compaction and
 * three depth and pH samples. It rebuilds each nutrient reading through the SoilNutrient overload,
 * converts GIS overlay and image, and is flagged for insert. A reading's Item can hold one of two
 * unit shapes, so ConvertSampleUnits picks a converter by run-time type.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class ObservationSoilTestExtensions
    {
        public static ObservationSoilTest Convert(this fmx201401.ObservationSoilTest objOld)
        {
            if (objOld == null) return null;

            return new ObservationSoilTest()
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
                Nutrients = IEnumerableExtensions.EmptyIfNull(objOld.Nutrients).Select(x => Convert(x)).ToArray (),
                GISOverlayData = GISExtensions.Convert(objOld.GISOverlayData),
                Image = Images.Convert(objOld.Image),
                insert = true,
                insertSpecified = true,
                updateSpecified = false
            };
        }

        public static SoilNutrient Convert(this fmx201401.SoilNutrient objOld)
        {
            if (objOld == null) return null;

            return new SoilNutrient()
            {
                SoilNutrientNameRef = objOld.SoilNutrientNameRef,
                Sample1 = objOld.Sample1,
                Sample2 = objOld.Sample2,
                Sample3 = objOld.Sample3,
                Item = ConvertSampleUnits(objOld.Item)
            };
        }

        /// <summary>
        /// The parameter is object, so the shape is found at run time. A SampleUnit is rebuilt by
        /// the overload below; any other non-null value is cast to fmx201401.AnyOther for
        /// UnitTypeExtensions.Convert, and that cast throws InvalidCastException if the value is
        /// neither type.
        /// </summary>
        static object ConvertSampleUnits(object objOld)
        {
            if (objOld == null) return null;

            if (objOld is fmx201401.SampleUnit) return Convert((fmx201401.SampleUnit)objOld);

            return UnitTypeExtensions.Convert((fmx201401.AnyOther)objOld);
        }

        public static SampleUnit Convert(this fmx201401.SampleUnit objOld)
        {
            if (objOld == null) return null;

            return new SampleUnit()
            {
                SampleUnit1 = UnitTypeExtensions.Convert(objOld.SampleUnit1),
                SampleUnit2 = UnitTypeExtensions.Convert(objOld.SampleUnit2)
            };
        }
    }
}
