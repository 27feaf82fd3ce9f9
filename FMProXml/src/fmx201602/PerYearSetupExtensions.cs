/*
 * Converts the old per-year setup into the new type. The setup holds eleven collections of
 * crop-year records: crops, equipment, labour, two land levels, storage, seeds, fertilizers,
 * manure, pesticides and other inputs. Each collection is passed through EmptyIfNull and then
 * converted element by element with the Convert overload for its element type, producing a new
 * array. A null setup yields null.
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
    public static class PerYearSetupExtensions
    {
        public static New.PerYearSetup Convert(this Old.PerYearSetup objOld)
        {
            if (objOld == null) return null;

            return new New.PerYearSetup
            {
                    CropsAndCropYear = objOld.CropsAndCropYear.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
                        EquipmentAndCropYear = objOld.EquipmentAndCropYear.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
                        LabourAndCropYear = objOld.LabourAndCropYear.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
                        Level1LandAndCropYear = objOld.Level1LandAndCropYear.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
                        Level2LandAndCropYear = objOld.Level2LandAndCropYear.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
                        StorageAndCropYear = objOld.StorageAndCropYear.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
                        SeedsAndCropYear = objOld.SeedsAndCropYear.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
                        FertilizersAndCropYear = objOld.FertilizersAndCropYear.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
                        ManureAndCropYear = objOld.ManureAndCropYear.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
                        PesticidesAndCropYear = objOld.PesticidesAndCropYear.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
                        OtherInputsAndCropYear = objOld.OtherInputsAndCropYear.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
            };
        }
    }
}
