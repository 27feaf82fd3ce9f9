/*
 * Converts an old pest-control record into the new schema in three nested levels: the record, its
 * pesticides, and for each pesticide the pests it targeted. Each level copies its scalar fields,
 * converts unit fields through their own Convert overloads, and rebuilds child arrays with Select
 * and ToArray, so every child array in the result is newly built. A null object at any of these
 * levels yields null.
 */
using FMProXml.fmx201601;
using FMProXml.fmx201602;
using System;
using System.Linq;
using System.Text;
using Old = FMProXml.fmx201601;
using New = FMProXml.fmx201602;

namespace FMProXml.fmx201602
{
    public static class PestControlExtensions
    {
        public static New.PestControl Convert(this Old.PestControl objOld)
        {
            if (objOld == null) return null;

            return new New.PestControl
            {
                        Carrier = objOld.Carrier,
                        WaterVolume = objOld.WaterVolume,
                        WaterVolumeUnit = objOld.WaterVolumeUnit.Convert(),
                        NozzlePressure = objOld.NozzlePressure,
                        NozzlePressureUnit = objOld.NozzlePressureUnit.Convert(),
                        NozzleType = objOld.NozzleType,
                        ApplicationMethod = objOld.ApplicationMethod,
                        LabelInstructionsFollowed = objOld.LabelInstructionsFollowed,
                        Notes = objOld.Notes,
                        Pesticides = objOld.Pesticides.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
            };
        }
        /// <summary>
        /// Copies the pesticide reference, area, amount and lot number and converts the amount
        /// unit. It then rebuilds the Pests array with one converted entry per source entry, in the
        /// same order.
        /// </summary>
        public static New.PestControlPesticide Convert(this Old.PestControlPesticide objOld)
        {
            if (objOld == null) return null;

            return new New.PestControlPesticide
            {
        PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef,
                Area = objOld.Area,
                        Amount = objOld.Amount,
                        AmountUnit = objOld.AmountUnit.Convert(),
                        LotNumber = objOld.LotNumber,
                        Pests = objOld.Pests.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
            };
        }
        public static New.PestControlPest Convert(this Old.PestControlPest objOld)
        {
            if (objOld == null) return null;

            return new New.PestControlPest
            {
                 PestNameRef = objOld.PestNameRef,
                Severity = objOld.Severity,
                        GrowthStage = objOld.GrowthStage,
            };
        }
    }
}
