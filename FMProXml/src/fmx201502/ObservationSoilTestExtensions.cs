/*
 * Converts a soil test observation, its nutrient results and their units from fmx201501 to
 * fmx201502. Each nutrient result goes through SoilNutrient.Convert. Its unit field is typed as
 * object, so ConvertSampleUnits sends it to SampleUnit.Convert or SampleUnitOther.Convert
 * according to its runtime type. The GIS overlay and image are handled as in the other observation
 * conversions.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class ObservationSoilTestExtensions
    {
        public static ObservationSoilTest Convert(this FMProXml.fmx201501.ObservationSoilTest objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // The three sample depths and pH readings are copied field for field, with no unit
            // conversion; nutrient results keep their order.
            return new ObservationSoilTest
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

        public static SoilNutrient Convert(this FMProXml.fmx201501.SoilNutrient objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // The three sample values are copied unchanged and only the unit item is converted, so
            // a result keeps its numbers whichever unit form it has.
            return new SoilNutrient
            {
                SoilNutrientNameRef = objOld.SoilNutrientNameRef,
                Sample1 = objOld.Sample1,
                Sample2 = objOld.Sample2,
                Sample3 = objOld.Sample3,
                Item = ConvertSampleUnits(objOld.Item)
            };
        }

        /// <summary>
        /// Because Item is typed as object, the type test picks the converter. For example, a
        /// SampleUnit source returns a new SampleUnit with both unit parts converted, and any other
        /// non-null value is cast to SampleUnitOther.
        /// </summary>
        private static SampleUnitBase ConvertSampleUnits(object objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            if (objOld is FMProXml.fmx201501.SampleUnit)
            {
                return ((FMProXml.fmx201501.SampleUnit)objOld).Convert();
            }
            return ((FMProXml.fmx201501.SampleUnitOther)objOld).Convert();
        }

        public static SampleUnit Convert(this FMProXml.fmx201501.SampleUnit objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // The two unit parts are converted independently of each other.
            return new SampleUnit
            {
                SampleUnit1 = objOld.SampleUnit1.Convert(),
                SampleUnit2 = objOld.SampleUnit2.Convert()
            };
        }

        public static SampleUnitOther Convert(this FMProXml.fmx201501.SampleUnitOther objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new SampleUnitOther
            {
                Unit = objOld.Unit.Convert()
            };
        }
    }
}
