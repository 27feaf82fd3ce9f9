/*
 * Converts fmx201502 soil test observations and their nutrient readings to fmx201503. Samples are
 * carried in three fixed slots: three depths and three pH values on the test, and three values per
 * nutrient. Nutrient Item values go through SampleUnitExtensions, and GIS data and images go
 * through their shared helpers. Both overloads return null for null input.
 */
using System.Linq;

namespace FMProXml.fmx201503
{
    public static class ObservationSoilTestExtensions
    {
        public static ObservationSoilTest Convert(this fmx201502.ObservationSoilTest objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Depth and pH slots are copied index for index, so slot 2 stays slot 2 in the
                // output. Nutrient readings are rebuilt by the Convert extension for each element,
                // after EmptyIfNull handles a null list.
                return new ObservationSoilTest()
                {
                    RowID = objOld.RowID,
                    #pragma warning disable 612, 618
                    Date = objOld.Date,
                    #pragma warning restore 612, 618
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
                    GISOverlayData = GISExtensions.Convert(objOld.GISOverlayData),
                    Image = Images.Convert(objOld.Image),
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified,
                    update = objOld.update,
                    updateSpecified = objOld.updateSpecified
                };
            }
        }

        public static SoilNutrient Convert(this fmx201502.SoilNutrient objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // The three sample values are copied unchanged; only Item is converted, through
                // SampleUnitExtensions.
                return new SoilNutrient()
                {
                    SoilNutrientNameRef = objOld.SoilNutrientNameRef,
                    Sample1 = objOld.Sample1,
                    Sample2 = objOld.Sample2,
                    Sample3 = objOld.Sample3,
                    Item = SampleUnitExtensions.Convert(objOld.Item)
                };
            }
        }
        
    }
}
