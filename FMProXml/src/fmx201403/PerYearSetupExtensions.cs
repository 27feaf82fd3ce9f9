/*
 * Builds an fmx201403 PerYearSetup from an fmx201402 one. Crop, equipment, labour, land and
 * storage year lists are converted one for one. Seed, fertilizer, manure, pesticide and
 * other-input year lists are converted and then filtered against objBadInputs, so entries that
 * refer to a bad input are left out. The filters are deferred LINQ queries that only run when they
 * are turned into arrays, and each kept input entry is then trimmed in place.
 */
using System.Linq;
namespace FMProXml.fmx201403
{
    public static class PerYearSetupExtensions
    {
        public static PerYearSetup Convert(this fmx201402.PerYearSetup objOld, Inputs objBadInputs)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new PerYearSetup();
            objNew.CropsAndCropYear = objOld.CropsAndCropYear.EmptyIfNull().Select(x => CropExtensions.Convert(x)).ToArray();
            objNew.EquipmentAndCropYear = objOld.EquipmentAndCropYear.EmptyIfNull().Select(x => EquipmentExtensions.Convert(x)).ToArray();
            objNew.LabourAndCropYear = objOld.LabourAndCropYear.EmptyIfNull().Select(x => LabourExtensions.Convert(x)).ToArray();
            objNew.Level1LandAndCropYear = objOld.Level1LandAndCropYear.EmptyIfNull().Select(x => Level1LandExtensions.Convert(x)).ToArray();
            objNew.Level2LandAndCropYear = objOld.Level2LandAndCropYear.EmptyIfNull().Select(x => Level2LandExtensions.Convert(x)).ToArray();
            objNew.StorageAndCropYear = objOld.StorageAndCropYear.EmptyIfNull().Select(x => StorageExtensions.Convert(x)).ToArray();

            // lstSeeds is enumerated by both Where clauses below, and each enumeration converts
            // every old entry again. An entry whose Item is neither a string nor a
            // SeedNameAndVarietyType, such as null, passes neither filter and is dropped.
            var lstSeeds = objOld.SeedsAndCropYear.EmptyIfNull().Select(x => x.Convert());
            var lstSeedsWithName = lstSeeds.Where(sc => sc.Item is string);
            var lstSeedsWithNameAndVariety = lstSeeds.Where(sc => sc.Item is fmx201403.SeedNameAndVarietyType);

            var lstBadSeedsWithName = objBadInputs.Seeds.Where(s => s.Item is string);
            var lstBadSeedsWithNameAndVariety = objBadInputs.Seeds.Where(s => s.Item is fmx201403.SeedNameAndVarietyType);

            // Name-only seeds match bad seeds by string equality, and name-and-variety seeds match
            // by Equals. Each is compared only against bad seeds of the same shape.
            var lstSeedsWithName2 = lstSeedsWithName.Where(sc => !lstBadSeedsWithName.Any(s => ((string)s.Item) == ((string)sc.Item)));
            var lstSeedsWithNameAndVariety2 = lstSeedsWithNameAndVariety.Where(sc => !lstBadSeedsWithNameAndVariety.Any(s => ((fmx201403.SeedNameAndVarietyType)s.Item).Equals(((fmx201403.SeedNameAndVarietyType)sc.Item))));

            var lstFertilizersAndCropYear = objOld.FertilizersAndCropYear.EmptyIfNull().Select(x => x.Convert());
            var lstBadFertilizers = objBadInputs.Fertilizers;
            // Example: if a bad fertilizer has FertilizerNameKey "X", every entry with
            // FertilizerNameRef "X" is left out, and manure, pesticides and other inputs work the
            // same way. Matching uses the values as they are before the Trim loops below run.
            var lstFertilizersAndCropYear2 = lstFertilizersAndCropYear.Where(fc => !lstBadFertilizers.Any(f => f.FertilizerNameKey == fc.FertilizerNameRef));

            var lstManureAndCropYear = objOld.ManureAndCropYear.EmptyIfNull().Select(x => x.Convert());
            var lstBadManure = objBadInputs.Manure;
            var lstManureAndCropYear2 = lstManureAndCropYear.Where(mc => !lstBadManure.Any(m => m.ManureNameKey == mc.ManureNameRef));

            var lstPesticidesAndYear = objOld.PesticidesAndCropYear.EmptyIfNull().Select(x => x.Convert());
            var lstBadPesticides = objBadInputs.Pesticides;
            var lstPesticidesAndCropYear2 = lstPesticidesAndYear.Where(pc => !lstBadPesticides.Any(p => p.PesticideNameKey == pc.PesticideNameRef));

            var lstOtherInputsAndCropYear = objOld.OtherInputsAndCropYear.EmptyIfNull().Select(x => x.Convert());
            var lstBadOtherInputs = objBadInputs.OtherInputs;
            var lstOtherInputsAndCropYear2 = lstOtherInputsAndCropYear.Where(oic => !lstBadOtherInputs.Any(oi => oi.OtherInputNameKey == oic.OtherInputNameRef));
            
            // Name-only seeds come first, then name-and-variety ones. ToArray fixes the objects,
            // so the Trim loops edit what is actually stored; trimming through the deferred
            // queries would change objects that a later enumeration rebuilds.
            objNew.SeedsAndCropYear = lstSeedsWithName2.Union(lstSeedsWithNameAndVariety2).ToArray();
            objNew.FertilizersAndCropYear = lstFertilizersAndCropYear2.ToArray();
            objNew.ManureAndCropYear = lstManureAndCropYear2.ToArray();
            objNew.PesticidesAndCropYear = lstPesticidesAndCropYear2.ToArray();
            objNew.OtherInputsAndCropYear = lstOtherInputsAndCropYear2.ToArray();

            foreach (var seed in objNew.SeedsAndCropYear)
            {
                seed.Trim();
            }
            
            foreach (var fertilizer in objNew.FertilizersAndCropYear)
            {
                fertilizer.Trim();
            }

            foreach (var manure in objNew.ManureAndCropYear)
            {
                manure.Trim();
            }

            foreach (var pesticide in objNew.PesticidesAndCropYear)
            {
                pesticide.Trim();
            }

            foreach (var otherinput in objNew.OtherInputsAndCropYear)
            {
                otherinput.Trim();
            }
            
            return objNew;
        }
    }
}
