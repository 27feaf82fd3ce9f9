/*
 * Builds a 201503 per-year setup from a 201502 one by converting each of its eleven crop-year
 * lists through the matching per-kind extension class. Every list follows the same pattern: a null
 * source list becomes an empty array, otherwise each element is converted one by one and ToArray
 * materializes the results. The new object therefore never holds a null list or a deferred query.
 */
using System;
using System.Linq;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{

    public static class PerYearSetupExtensions
    {
        public static PerYearSetup Convert(this fmx201502.PerYearSetup objOld)
        {
            // A null setup yields null rather than an object with empty lists.
            if (objOld == null) return null;
            // Each element is converted by the named extension class, such as SeedExtensions or
            // PesticideExtensions, so a change to how one kind of crop-year entry is mapped
            // belongs in that class, not here.
            return new PerYearSetup
            {
                CropsAndCropYear = ((objOld.CropsAndCropYear)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.CropAndCropYear>()).Select(x => CropExtensions.Convert(x)).ToArray(),
                EquipmentAndCropYear = ((objOld.EquipmentAndCropYear)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.EquipmentAndCropYear>()).Select(x => EquipmentExtensions.Convert(x)).ToArray(),
                LabourAndCropYear = ((objOld.LabourAndCropYear)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.LabourAndCropYear>()).Select(x => LabourExtensions.Convert(x)).ToArray(),
                Level1LandAndCropYear = ((objOld.Level1LandAndCropYear)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.Level1LandAndCropYear>()).Select(x => Level1LandExtensions.Convert(x)).ToArray(),
                Level2LandAndCropYear = ((objOld.Level2LandAndCropYear)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.Level2LandAndCropYear>()).Select(x => Level2LandExtensions.Convert(x)).ToArray(),
                StorageAndCropYear = ((objOld.StorageAndCropYear)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.StorageAndCropYear>()).Select(x => StorageExtensions.Convert(x)).ToArray(),
                SeedsAndCropYear = ((objOld.SeedsAndCropYear)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.SeedAndCropYear>()).Select(x => SeedExtensions.Convert(x)).ToArray(),
                FertilizersAndCropYear = ((objOld.FertilizersAndCropYear)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.FertilizerAndCropYear>()).Select(x => FertilizerExtensions.Convert(x)).ToArray(),
                ManureAndCropYear = ((objOld.ManureAndCropYear)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.ManureAndCropYear>()).Select(x => ManureExtensions.Convert(x)).ToArray(),
                PesticidesAndCropYear = ((objOld.PesticidesAndCropYear)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.PesticideAndCropYear>()).Select(x => PesticideExtensions.Convert(x)).ToArray(),
                OtherInputsAndCropYear = ((objOld.OtherInputsAndCropYear)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.OtherInputAndCropYear>()).Select(x => OtherInputExtensions.Convert(x)).ToArray(),
            };
        }
    }
}
