/*
 * Reshapes an fmx201503 soil test, which holds three numbered sample depths and pH values plus one
 * nutrient list carrying a value per sample, into the fmx201601 layout of separate sample records.
 * The observation converter always builds exactly three samples and uses the array helper to pull
 * one sample's amounts out of the shared nutrient list for each.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    public static class ObservationSoilTestExtensions
    {
        public static ObservationSoilTest Convert(this fmx201503.ObservationSoilTest objOld)
        {
            if (objOld == null) return null;

            return new ObservationSoilTest
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Laboratory = objOld.Laboratory,
                SoilType = objOld.SoilType,
                Compaction = objOld.Compaction,
                Notes = objOld.Notes,
                Samples = new[]
                {
                    new SoilTestSample
                    {
                        // Samples are labelled "1" to "3" in order, and the single OrganicMatter
                        // value is repeated in each of the three.
                        Description = "1",
                        Depth = objOld.SampleDepth1,
                        OrganicMatter = objOld.OrganicMatter,
                        SoilPH = objOld.SamplePH1,
                        Nutrients = objOld.Nutrients.Convert(x => x.Sample1)
                    },
                    new SoilTestSample
                    {
                        Description = "2",
                        Depth = objOld.SampleDepth2,
                        OrganicMatter = objOld.OrganicMatter,
                        SoilPH = objOld.SamplePH2,
                        Nutrients = objOld.Nutrients.Convert(x => x.Sample2)
                    },
                    new SoilTestSample
                    {
                        Description = "3",
                        Depth = objOld.SampleDepth3,
                        OrganicMatter = objOld.OrganicMatter,
                        SoilPH = objOld.SamplePH3,
                        Nutrients = objOld.Nutrients.Convert(x => x.Sample3)
                    }
                },
                GISOverlayData = objOld.GISOverlayData.Convert(),
                Image = fmx201601.Images.Convert(objOld.Image),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified
            };
        }

        /// <summary>
        /// Returns one nutrient per old entry, in the same order, taking its amount from the
        /// selector; a null list gives an empty array. Example: selector x =&gt; x.Sample2 on two
        /// entries whose Sample2 values are 4.5 and 7 gives amounts 4.5 and 7 under the same name
        /// references.
        /// </summary>
        public static SoilTestSampleNutrient[] Convert(this fmx201503.SoilNutrient[] lstOld, Func<fmx201503.SoilNutrient, decimal?> fncAmount)
        {
            var lst = new List<SoilTestSampleNutrient>();

            if (lstOld != null)
            {
                foreach (var objOld in lstOld)
                {
                    lst.Add(new SoilTestSampleNutrient
                    {
                        SoilNutrientNameRef = objOld.SoilNutrientNameRef,
                        Amount = fncAmount(objOld)
                    });
                }
            }

            return lst.ToArray();
        }
    }

}
