/*
 * Converts an fmx201503 manure spreading record and each manure line in it to fmx201601 types,
 * with null giving null. The record keeps its machine setting, application method and notes, and
 * each line keeps its crop-year manure reference, area and amount, with only the amount unit
 * converted.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    public static class ManureSpreadingExtensions
    {
        public static ManureSpreading Convert(this fmx201503.ManureSpreading objOld)
        {
            if (objOld == null) return null;

            return new ManureSpreading
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Manure = objOld.Manure.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        public static ManureSpreadingManure Convert(this fmx201503.ManureSpreadingManure objOld)
        {
            if (objOld == null) return null;

            return new ManureSpreadingManure
            {
                ManureAndCropYearNameRef = objOld.ManureAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert()
            };
        }
    }

}
