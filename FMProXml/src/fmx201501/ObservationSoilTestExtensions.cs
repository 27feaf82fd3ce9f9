/*
 * Converts soil test observations, their per-nutrient results and sample units from fmx201403 to
 * fmx201501. The observation copies its laboratory, depth and pH readings directly and converts
 * each nutrient result through the SoilNutrient overload here. A result's unit arrives as an
 * untyped object, so ConvertSampleUnits decides by runtime type whether it becomes a SampleUnit or
 * a SampleUnitOther.
 */
using System.Linq;
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class ObservationSoilTestExtensions
    {
        public static FMProXml.fmx201501.ObservationSoilTest Convert(this FMProXml.fmx201403.ObservationSoilTest objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.ObservationSoilTest()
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
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified,
                    update = objOld.update,
                    updateSpecified = objOld.updateSpecified
                };
        }

        /// <summary>
        /// The three sample values are copied as is; the untyped Item unit is resolved by
        /// ConvertSampleUnits.
        /// </summary>
        public static FMProXml.fmx201501.SoilNutrient Convert(this FMProXml.fmx201403.SoilNutrient objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.SoilNutrient()
                {
                    SoilNutrientNameRef = objOld.SoilNutrientNameRef,
                    Sample1 = objOld.Sample1,
                    Sample2 = objOld.Sample2,
                    Sample3 = objOld.Sample3,
                    Item = ConvertSampleUnits(objOld.Item)
                };
        }

        /// <summary>
        /// Null stays null, and an old SampleUnit is converted by the overload below. Any other
        /// value is assumed to be an AnyOther and wrapped in a SampleUnitOther, so a value of some
        /// third type throws InvalidCastException here.
        /// </summary>
        private static FMProXml.fmx201501.SampleUnitBase ConvertSampleUnits(object objOld)
        {
            if (objOld == null) return null;

            else if (objOld is FMProXml.fmx201403.SampleUnit) return ((FMProXml.fmx201403.SampleUnit)objOld).Convert();

            else return new FMProXml.fmx201501.SampleUnitOther()
                {
                    Unit = ((FMProXml.fmx201403.AnyOther)objOld).Convert(),
                };
        }

        /// <summary>
        /// Both parts of the unit pair are converted independently of each other.
        /// </summary>
        public static FMProXml.fmx201501.SampleUnit Convert(this FMProXml.fmx201403.SampleUnit objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.SampleUnit()
                {
                    SampleUnit1 = objOld.SampleUnit1.Convert(),
                    SampleUnit2 = objOld.SampleUnit2.Convert()
                };
        }
    }
}

#pragma warning restore 1591
