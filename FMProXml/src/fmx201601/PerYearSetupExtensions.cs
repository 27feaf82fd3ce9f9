/*
 * Converts the per-year setup by mapping each of its eleven crop-year lists element by element.
 * Each list uses the element type's own Convert overload.
 */
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class PerYearSetupExtensions
    {
        public static PerYearSetup Convert(this fmx201503.PerYearSetup objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Each list passes through EmptyIfNull before Select, and ToArray never returns null,
            // so every array here is non-null. A null element stays a null entry, because each
            // element converter returns null for null. For example, a source list of [a, null, b]
            // converts to three entries.
            var obj = new PerYearSetup
            {
                CropsAndCropYear = objOld.CropsAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                EquipmentAndCropYear =
                    objOld.EquipmentAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                LabourAndCropYear =
                    objOld.LabourAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                Level1LandAndCropYear =
                    objOld.Level1LandAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                Level2LandAndCropYear =
                    objOld.Level2LandAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                StorageAndCropYear =
                    objOld.StorageAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),

                SeedsAndCropYear =
                    objOld.SeedsAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                FertilizersAndCropYear =
                    objOld.FertilizersAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                ManureAndCropYear =
                    objOld.ManureAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                PesticidesAndCropYear =
                    objOld.PesticidesAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                OtherInputsAndCropYear =
                    objOld.OtherInputsAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
            // The result shares no arrays with objOld.
            return obj;
        }
    }
}
