/*
 * Converts a per-year setup from the fmx201401 schema to the fmx201402 one. Each of its eleven
 * per-crop-year lists is converted element by element through the matching Convert overload. Each
 * list is read through EmptyIfNull and then built into an array.
 */
using System.Linq;
using FMProXml.fmx201401;
namespace FMProXml.fmx201402
{
    public static class PerYearSetupExtensions
    {
        public static PerYearSetup Convert(this FMProXml.fmx201401.PerYearSetup objOld)
        {
            // A null source gives null rather than an empty setup, unlike Inputs conversion, which
            // substitutes an empty object.
            if (objOld == null) return null;

            // Select keeps element order, and ToArray builds a new array, so the result never
            // shares an array with the old object.
            return new PerYearSetup {
              CropsAndCropYear = objOld.CropsAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , EquipmentAndCropYear = objOld.EquipmentAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , LabourAndCropYear = objOld.LabourAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Level1LandAndCropYear = objOld.Level1LandAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Level2LandAndCropYear = objOld.Level2LandAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , StorageAndCropYear = objOld.StorageAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , SeedsAndCropYear = objOld.SeedsAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , FertilizersAndCropYear = objOld.FertilizersAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , ManureAndCropYear = objOld.ManureAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , PesticidesAndCropYear = objOld.PesticidesAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , OtherInputsAndCropYear = objOld.OtherInputsAndCropYear.EmptyIfNull().Select(x => x.Convert()).ToArray()
              };
        }
    }
}
