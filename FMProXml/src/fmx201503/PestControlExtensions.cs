/*
 * Converts a pest-control record and its nested tree from the 201502 schema to 201503. The
 * top-level Convert copies the spray settings and sends each pesticide through the
 * PestControlPesticide overload. That overload in turn sends each pest through the PestControlPest
 * overload, so the three overloads form one descent. Unit fields go through their own Convert
 * extensions, and everything else is copied unchanged.
 */
using System;
using System.Linq;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{

    public static class PestControlExtensions
    {
        public static PestControl Convert(this fmx201502.PestControl objOld)
        {
            if (objOld == null) return null;
            // A null Pesticides list becomes an empty array, and a null entry inside the list
            // stays null because the pesticide overload returns null for it.
            return new PestControl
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
                Pesticides = ((objOld.Pesticides)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.PestControlPesticide>()).Select(x => Convert(x)).ToArray(),
            };
        }

        public static PestControlPesticide Convert(this fmx201502.PestControlPesticide objOld)
        {
            if (objOld == null) return null;
            // Pests is handled like Pesticides above: a null list becomes an empty array, and null
            // entries are kept as null by the pest overload.
            return new PestControlPesticide
            {
                PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                LotNumber = objOld.LotNumber,
                Pests = ((objOld.Pests)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.PestControlPest>()).Select(x => Convert(x)).ToArray(),
            };
        }

        public static PestControlPest Convert(this fmx201502.PestControlPest objOld)
        {
            if (objOld == null) return null;
            return new PestControlPest
            {
                PestNameRef = objOld.PestNameRef,
                Severity = objOld.Severity,
                GrowthStage = objOld.GrowthStage,
            };
        }
    }
}
