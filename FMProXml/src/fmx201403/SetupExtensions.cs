/*
 * Converts an fmx201402 Setup into fmx201403 by mapping each list through its element converter.
 * Inputs are converted last, using the already converted Units. Within Inputs, each category is
 * deduplicated on a trimmed key. The first item by insert order is kept in the result, and every
 * later item with the same key is written into the caller-supplied objBadInputs.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201403
{
    public static class SetupExtensions
    {
        public static Setup Convert(this fmx201402.Setup objOld, Inputs objBadInputs)
        {
            // objOld is dereferenced without a null check, so it must not be null; objBadInputs
            // must also be non-null because Inputs.Convert assigns to it.
            var obj = new Setup();
            obj.Units = objOld.Units.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.UnitConversions = objOld.UnitConversions.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.NutrientSetup = objOld.NutrientSetup.Convert();
            obj.Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.Contacts = objOld.Contacts.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.Crops = objOld.Crops.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.Equipment = objOld.Equipment.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.Labour = objOld.Labour.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.Level1Land = objOld.Level1Land.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.Level2Land = objOld.Level2Land.EmptyIfNull().Select(x => x.Convert()).ToArray();
            obj.Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray();
            // This must run after obj.Units is set, because manure and pesticide conversion
            // receives the converted unit list.
            obj.Inputs = objOld.Inputs.Convert(obj.Units, objBadInputs);
            return obj;
        }

        public static Inputs Convert(this fmx201402.Inputs objOld, UnitType[] lstUnits, Inputs objBadInputs)
        {
            // A missing Inputs block is treated as an empty one, so every output array is empty
            // rather than null.
            if (objOld == null) objOld = new fmx201402.Inputs();
            var obj = new Inputs();

            var objSeeds = objOld.Seeds.EmptyIfNull().Select(x => x.Convert());
            // Seeds are split by the type of Item. A seed whose Item is null or of another type
            // falls into neither query and appears in neither output.
            var objSeedStrings = objSeeds.Where(s => s.Item is string);
            var objSeedBreeds = objSeeds.Where(s => s.Item is SeedNameAndVarietyType); 

            var objFertilizers = objOld.Fertilizers.EmptyIfNull().Select(x => x.Convert());
            var objManure = objOld.Manure.EmptyIfNull().Select(x => x.Convert(lstUnits));
            var objPesticides = objOld.Pesticides.EmptyIfNull().Select(x => x.Convert(lstUnits));
            var objOtherInputs = objOld.OtherInputs.EmptyIfNull().Select(x => x.Convert());


            //Not inserting duplicats
            var objSeedGroupString = objSeedStrings.OrderBy(s => s.insert).GroupBy(s => ((string)s.Item).Trim());
            // Breed seeds are keyed on the trimmed Name and Variety together, so the same name
            // with a different variety stays separate.
            var objSeedGroupBreed = objSeedBreeds.OrderBy(s => s.insert).GroupBy(s => new tb<string, string>(((SeedNameAndVarietyType)s.Item).Name.Trim(), ((SeedNameAndVarietyType)s.Item).Variety.Trim()));
            // OrderBy is stable and GroupBy keeps first-seen order. For example, fertilizers "Urea
            // " with insert 2 and "Urea" with insert 1 form one group keyed "Urea", with insert 1
            // first. A null key would throw on Trim.
            var objFertGroup = objFertilizers.OrderBy(f => f.insert).GroupBy(f => f.FertilizerNameKey.Trim());
            var objManureGroup = objManure.OrderBy(m => m.insert).GroupBy(m => m.ManureNameKey.Trim());
            var objPestGroup = objPesticides.OrderBy(p => p.insert).GroupBy(p => p.PesticideNameKey.Trim());
            var objOtherGroup = objOtherInputs.OrderBy(oi => oi.insert).GroupBy(oi => oi.OtherInputNameKey.Trim());

            // Only the lowest-insert item of each group survives. With the example above, insert 1
            // is kept and insert 2 becomes a duplicate.
            var objSeedsUnique1 = objSeedGroupString.Select(g => g.First());
            var objSeedsUnique2 = objSeedGroupBreed.Select(g => g.First());
            var objFertUnique = objFertGroup.Select(g => g.First());
            var objManureUnique = objManureGroup.Select(g => g.First());
            var objPestUnique = objPestGroup.Select(g => g.First());
            var objOtherUnique = objOtherGroup.Select(g => g.First());

            // String-named seeds come first, followed by name-and-variety seeds.
            obj.Seeds = objSeedsUnique1.Union(objSeedsUnique2).ToArray();
            obj.Fertilizers = objFertUnique.ToArray();
            obj.Manure = objManureUnique.ToArray();
            obj.Pesticides = objPestUnique.ToArray();
            obj.OtherInputs = objOtherUnique.ToArray();

            // Keys were trimmed only to compare them, so the stored strings of the kept items are
            // trimmed here.
            foreach (var s in obj.Seeds) { s.Trim(); }
            foreach (var f in obj.Fertilizers) { f.Trim(); }
            foreach (var m in obj.Manure) { m.Trim(); }
            foreach (var p in obj.Pesticides) { p.Trim(); }
            foreach (var o in obj.OtherInputs) { o.Trim(); }



            //Store the duplicates in the alt
            var objSeedStringDup = objSeedGroupString.SelectMany(g => g.Skip(1));
            // These queries are deferred, so enumerating them reruns the conversions. The objects
            // placed in objBadInputs are separate instances from those in obj, and the Trim loops
            // above do not touch them.
            var objSeedBreedDup = objSeedGroupBreed.SelectMany(g => g.Skip(1));
            var objFertDup = objFertGroup.SelectMany(g => g.Skip(1));
            var objManureDup = objManureGroup.SelectMany(g => g.Skip(1));
            var objPestDup = objPestGroup.SelectMany(g => g.Skip(1));
            var objOtherDup = objOtherGroup.SelectMany(g => g.Skip(1));

            // Each category on objBadInputs is replaced outright, not appended to, so an earlier
            // call's duplicates are overwritten.
            objBadInputs.Seeds = objSeedStringDup.Union(objSeedBreedDup).ToArray();
            objBadInputs.Fertilizers = objFertDup.ToArray();
            objBadInputs.Manure = objManureDup.ToArray();
            objBadInputs.Pesticides = objPestDup.ToArray();
            objBadInputs.OtherInputs = objOtherDup.ToArray();


            return obj;
        }
    }
}
