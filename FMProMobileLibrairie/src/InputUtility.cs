/*
 * Builds blank input records (seeds, fertilizers, manure, pesticides, other inputs, pests, crops)
 * for the farm held in the shared static Settings.currentFarm, and turns those inputs into
 * operation entries that refer to them by name. Every Default* and New* method first calls
 * makeInputsExists with a dummy object of the input kind it needs. That call replaces null input
 * arrays with empty ones and adds a blank record to an empty list, so the lookups that follow have
 * something to find. Default* methods pick the input whose per-year reference sorts first in the
 * crop year equal to Settings.latestCropYear. New* methods look up a given key and reuse a unit
 * stored on the per-year record when there is one, otherwise a farm default from UnitUtility.
 */
using FMProXml.fmx201701;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProMobileLibrairie
{
    public static class InputUtility
    {
        /// <summary>
        /// Returns the localized fertilizer label plus the smallest number from 1 upward that no
        /// fertilizer key uses yet. Example with label L: if "L 1" and "L 2" exist, the loop runs
        /// twice and returns "L 3". If only "L 2" exists, it returns "L 1".
        /// </summary>
        private static string FertilizerUniqueId()
        {
            string sample = strings.Get("Fertilizer");
            int n = 1;
            string tryname = string.Format(sample + " {0}", n);
            // Fertilizers must not be null here, because Count on a null sequence throws;
            // makeInputsExists is the step that turns a null array into an empty one.
            if (Settings.currentFarm.Setup.Inputs.Fertilizers.Count() > 0)
            {
                // Each pass rescans the whole list, so the cost is the number of taken names times
                // the list length.
                while (Settings.currentFarm.Setup.Inputs.Fertilizers.Where((Fertilizer f) => f.FertilizerNameKey == tryname).Count() > 0)
                {
                    n += 1;
                    tryname = string.Format(sample + " {0}", n);
                }
            }
            return tryname;
        }

        /// <summary>
        /// Same numbering scheme as for fertilizers, but each existing seed is compared through
        /// GetName rather than a key field; EmptySeed(false) uses the result.
        /// </summary>
        private static string SeedUniqueId()
        {
            string sample = strings.Get("Seed");
            int n = 1;
            string tryname = string.Format(sample + " {0}", n);
            if (Settings.currentFarm.Setup.Inputs.Seeds.Count() > 0)
            {
                while (Settings.currentFarm.Setup.Inputs.Seeds.Where((FMProXml.fmx201701.Seed f) => f.GetName() == tryname).Count() > 0)
                {
                    n += 1;
                    tryname = string.Format(sample + " {0}", n);
                }
            }
            return tryname;
        }

        /// <summary>
        /// Builds a probe Seed whose item has the localized "Undefined" variety and compares each
        /// existing seed's GetName with the probe's GetName.
        /// </summary>
        private static string SeedWithVarietyUniqueId()
        {
            string sample = strings.Get("Seed");
            int n = 1;
            string tryname = string.Format(sample + " {0}", n);
            Seed tryseed = new Seed();
            SeedNameAndVariety s = new SeedNameAndVariety();
            s.name = tryname;
            s.variety = strings.Get("Undefined");
            tryseed.Item = s;
            if (Settings.currentFarm.Setup.Inputs.Seeds.Count() > 0)
            {
                // s is the same object stored in tryseed.Item, so changing s.name in the loop
                // changes the probe itself without building a new Seed.
                while (Settings.currentFarm.Setup.Inputs.Seeds.Where(f => f.GetName() == tryseed.GetName()).Count() > 0)
                {
                    n += 1;
                    s.name = string.Format(sample + " {0}", n);
                }
            }
            return s.name;
        }

        /// <summary>
        /// Same numbering scheme, checked against ManureNameKey.
        /// </summary>
        private static string ManureUniqueId()
        {
            string sample = strings.Get("Manure");
            int n = 1;
            string tryname = string.Format(sample + " {0}", n);
            if (Settings.currentFarm.Setup.Inputs.Manure.Count() > 0)
            {
                while (Settings.currentFarm.Setup.Inputs.Manure.Where((FMProXml.fmx201701.Manure f) => f.ManureNameKey == tryname).Count() > 0)
                {
                    n += 1;
                    tryname = string.Format(sample + " {0}", n);
                }
            }
            return tryname;
        }

        /// <summary>
        /// Same numbering scheme, checked against PesticideNameKey.
        /// </summary>
        private static string PesticideUniqueId()
        {
            string sample = strings.Get("Pesticide");
            int n = 1;
            string tryname = string.Format(sample + " {0}", n);
            if (Settings.currentFarm.Setup.Inputs.Pesticides.Count() > 0)
            {
                while (Settings.currentFarm.Setup.Inputs.Pesticides.Where((Pesticide f) => f.PesticideNameKey == tryname).Count() > 0)
                {
                    n += 1;
                    tryname = string.Format(sample + " {0}", n);
                }
            }
            return tryname;
        }


        /// <summary>
        /// Same numbering scheme, checked against OtherInputNameKey.
        /// </summary>
        private static string OtherInputUniqueId()
        {
            string sample = strings.Get("OtherInput");
            int n = 1;
            string tryname = string.Format(sample + " {0}", n);
            if (Settings.currentFarm.Setup.Inputs.OtherInputs.Count() > 0)
            {
                while (Settings.currentFarm.Setup.Inputs.OtherInputs.Where((OtherInput f) => f.OtherInputNameKey == tryname).Count() > 0)
                {
                    n += 1;
                    tryname = string.Format(sample + " {0}", n);
                }
            }
            return tryname;
        }

        /// <summary>
        /// With withvariety set, name and variety are left empty for the user to fill in; otherwise
        /// the seed gets a generated unique name.
        /// </summary>
        public static Seed EmptySeed(bool withvariety)
        {
            // Under the XmlSerializer convention, the insert value is only written when
            // insertSpecified is also true, so both flags are set together.
            Seed s = new Seed { insert = true, insertSpecified = true };
            if (withvariety)
            {
                s.Item = new SeedNameAndVariety { name = "", variety = "" };
            }
            else
            {
                s.Item = new SeedName { name = SeedUniqueId() };
            }
            return s;
        }

        /// <summary>
        /// The blank fertilizer gets one nutrient entry per nutrient listed in the farm's
        /// NutrientSetup, in that order, each at 0 percent. For example, three configured nutrients
        /// give a three-entry array of zeros.
        /// </summary>
        public static Fertilizer EmptyFertilizer()
        {
            Fertilizer f = new Fertilizer { insert = true, insertSpecified = true };
            f.FertilizerNameKey = "";

            List<FertilizerNutrient> nutrients = new List<FertilizerNutrient>();
            foreach (string n in Settings.currentFarm.Setup.NutrientSetup.FertilizerNutrients)
            {
                nutrients.Add(new FertilizerNutrient { FertilizerNutrientNameRef = n, Percent = 0 });
            }
            f.FertilizerNutrients = nutrients.ToArray();
            return f;
        }

        public static Pesticide EmptyPesticide()
        {
            Pesticide p = new Pesticide { insert = true, insertSpecified = true };
            p.PesticideNameKey = "";
            // Both interval units start as the farm's default time unit, so neither is left null.
            p.PreHarvestIntervalUnit = UnitUtility.DefaultTimeUnit(Settings.currentFarm);
            p.ReEntryIntervalUnit = UnitUtility.DefaultTimeUnit(Settings.currentFarm);
            return p;
        }

        /// <summary>
        /// The pest is named with the localized "UndefinedPest" text and, unlike the input records,
        /// gets no insert flag.
        /// </summary>
        public static Pest EmptyPest()
        {
            Pest p = new Pest();
            p.PestNameKey = strings.Get("UndefinedPest");
            return p;
        }

        /// <summary>
        /// Has a side effect: it appends a CropAndCropYear for the new crop to the latest crop
        /// year. It does not add the Crop to Setup.Crops; makeInputsExists does that with the
        /// returned value.
        /// </summary>
        public static Crop EmptyCrop()
        {
            Crop c = new Crop();
            c.Item = new CropName();
            c.Item.name = strings.Get("UndefinedCrop");
            // First throws if no crop year has Year equal to Settings.latestCropYear. The array is
            // copied to a list because arrays cannot grow, and it is written back afterwards.
            var tempcropandnutrient = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.CropsAndCropYear.ToList();
            // The per-year entry shares the same CropName object as c.Item, so renaming one
            // renames both.
            tempcropandnutrient.Add(new CropAndCropYear { Item = c.Item });
            Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.CropsAndCropYear = tempcropandnutrient.ToArray();
            return c;
        }

        public static Manure EmptyManure()
        {
            Manure m = new Manure { insert = true, insertSpecified = true };
            m.ManureNameKey = "";
            m.Type = "";
            // IsLiquid starts null. The unit pickers below pass IsLiquid == null as their flag, so
            // a new manure takes the branch for true.
            m.IsLiquid = null;
            m.PreHarvestIntervalUnit = UnitUtility.DefaultTimeUnit(Settings.currentFarm);
            List<ManureNutrient> nutrients = new List<ManureNutrient>();
            // One entry per manure nutrient from NutrientSetup, each at 0 percent, as in
            // EmptyFertilizer.
            foreach (string n in Settings.currentFarm.Setup.NutrientSetup.ManureNutrients)
            {
                nutrients.Add(new ManureNutrient { ManureNutrientNameRef = n, Percent = 0 });
            }
            m.ManureNutrients = nutrients.ToArray();
            return m;
        }

        public static OtherInput EmptyOtherInput()
        {
            OtherInput o = new OtherInput { insert = true, insertSpecified = true };
            o.OtherInputNameKey = "";
            return o;
        }

        /// <summary>
        /// Only the runtime type of o matters: it selects which input list gets a blank record when
        /// that list is empty, and its contents are never read. For example, passing new Manure()
        /// to a farm whose Manure array is null first sets it to an empty array, then adds one
        /// blank manure, leaving one element. The crop and pest placeholders are ensured on every
        /// call, whatever o is.
        /// </summary>
        internal static void makeInputsExists(object o)
        {
            // Setup itself is assumed non-null; only the Inputs object and its arrays are created
            // here.
            if (Settings.currentFarm.Setup.Inputs == null)
            {
                Settings.currentFarm.Setup.Inputs = new Inputs();
            }
            // Null arrays are replaced before any Count or ToList call below, since those throw on
            // null.
            if (Settings.currentFarm.Setup.Inputs.Fertilizers == null)
            {
                Settings.currentFarm.Setup.Inputs.Fertilizers = new Fertilizer[0];
            }
            if (Settings.currentFarm.Setup.Inputs.Manure == null)
            {
                Settings.currentFarm.Setup.Inputs.Manure = new Manure[0];
            }
            if (Settings.currentFarm.Setup.Inputs.OtherInputs == null)
            {
                Settings.currentFarm.Setup.Inputs.OtherInputs = new OtherInput[0];
            }
            if (Settings.currentFarm.Setup.Inputs.Pesticides == null)
            {
                Settings.currentFarm.Setup.Inputs.Pesticides = new Pesticide[0];
            }
            if (Settings.currentFarm.Setup.Inputs.Seeds == null)
            {
                Settings.currentFarm.Setup.Inputs.Seeds = new Seed[0];
            }
            Inputs inputs = Settings.currentFarm.Setup.Inputs;
            List<Seed> ts = inputs.Seeds.ToList();

            // `is` also matches subclasses. A blank record is added only when the list was empty,
            // so existing inputs are never touched.
            if (o is Seed)
            {
                List<Seed> tempinputs = inputs.Seeds.ToList();
                if (inputs.Seeds.Count() == 0)
                {
                    tempinputs.Add(InputUtility.EmptySeed(false));
                }
                // The property gets a new array, so any reference held to the old array does not
                // see the added record.
                Settings.currentFarm.Setup.Inputs.Seeds = tempinputs.ToArray();
            }
            if (o is Fertilizer)
            {
                List<Fertilizer> tempinputs = inputs.Fertilizers.ToList();
                if (inputs.Fertilizers.Count() == 0)
                {
                    tempinputs.Add(InputUtility.EmptyFertilizer());
                }
                Settings.currentFarm.Setup.Inputs.Fertilizers = tempinputs.ToArray();
            }
            if (o is Pesticide)
            {
                List<Pesticide> tempinputs = inputs.Pesticides.ToList();
                if (inputs.Pesticides.Count() == 0)
                {
                    tempinputs.Add(InputUtility.EmptyPesticide());
                }
                Settings.currentFarm.Setup.Inputs.Pesticides = tempinputs.ToArray();
            }
            if (o is Manure)
            {
                List<Manure> tempinputs = inputs.Manure.ToList();
                if (inputs.Manure.Count() == 0)
                {
                    tempinputs.Add(InputUtility.EmptyManure());
                }
                Settings.currentFarm.Setup.Inputs.Manure = tempinputs.ToArray();
            }
            if (o is OtherInput)
            {
                List<OtherInput> tempinputs = inputs.OtherInputs.ToList();
                if (inputs.OtherInputs.Count() == 0)
                {
                    tempinputs.Add(InputUtility.EmptyOtherInput());
                }
                Settings.currentFarm.Setup.Inputs.OtherInputs = tempinputs.ToArray();
            }

            // Setup.Crops must be non-null. When the latest year has no crop entries, EmptyCrop
            // adds one there and the returned Crop is added here, so both lists gain the
            // placeholder.
            List<Crop> Crops = Settings.currentFarm.Setup.Crops.ToList();
            if (Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.CropsAndCropYear == null || Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.CropsAndCropYear.Count() == 0)
            {
                Crops.Add(InputUtility.EmptyCrop());
            }

            // Guarantees at least one pest, which DefaultPest relies on when it takes the first
            // element.
            List<Pest> Pests = Settings.currentFarm.Setup.Pests.ToList();
            if (Pests.Count() == 0)
            {
                Pests.Add(InputUtility.EmptyPest());
            }

            // Both arrays are written back even when nothing was added.
            Settings.currentFarm.Setup.Crops = Crops.ToArray();
            Settings.currentFarm.Setup.Pests = Pests.ToArray();
        }

        /// <summary>
        /// Takes the latest year's manure whose ManureNameRef comes first under the default string
        /// comparer, then finds the Manure with that key. First throws if the year's list is empty
        /// or has no matching input. Amount and area start at zero.
        /// </summary>
        public static ManureSpreadingManure DefaultManure()
        {
            InputUtility.makeInputsExists(new Manure());

            ManureSpreadingManure m = new ManureSpreadingManure();
            ManureAndCropYear firstmanure = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.ManureAndCropYear.OrderBy(l => l.ManureNameRef).First();
            Manure manure = Settings.currentFarm.Setup.Inputs.Manure.Where((Manure l) => l.ManureNameKey == firstmanure.ManureNameRef).First();
            m.ManureAndCropYearNameRef = manure.ManureNameKey;
            m.Amount = 0;
            // The default unit is chosen from the flag IsLiquid == null, read from the matched
            // manure.
            m.AmountUnit = UnitUtility.DefaultWeightOrVolumeUnit(manure.IsLiquid == null, Settings.currentFarm);
            m.Area = 0;
            return m;
        }

        /// <summary>
        /// ManureNameKey must exist both in Inputs.Manure and in the latest year's
        /// ManureAndCropYear, or First throws. Amount and Area are left unset, unlike in
        /// DefaultManure.
        /// </summary>
        public static ManureSpreadingManure NewManure(string ManureNameKey)
        {
            InputUtility.makeInputsExists(new Manure());
            ManureSpreadingManure m = new ManureSpreadingManure();
            Manure manure = Settings.currentFarm.Setup.Inputs.Manure.Where((Manure l) => l.ManureNameKey == ManureNameKey).First();
            m.ManureAndCropYearNameRef = manure.ManureNameKey;
            ManureAndCropYear mcy = Settings.currentFarm.CropYears.Where(cy => cy.Year == Settings.latestCropYear).First().PerYearSetup.ManureAndCropYear.Where(item => item.ManureNameRef == ManureNameKey).First();
            // The && short-circuits, so UnitCostUnit.Item is only read when a cost unit exists.
            // The cost unit is reused only if isUnitAvailable accepts it for this manure's flag.
            if (mcy.UnitCostUnit != null && UnitUtility.isUnitAvailable(manure.IsLiquid == null, mcy.UnitCostUnit.Item.Value, Settings.currentFarm))
            {
                m.AmountUnit = mcy.UnitCostUnit;
            }
            else
            {
                m.AmountUnit = UnitUtility.DefaultWeightOrVolumeUnit(manure.IsLiquid == null, Settings.currentFarm);
            }
            return m;
        }

        /// <summary>
        /// Seeds are ordered and matched by FieldManagerPRO.GetSeedName of their Item, so a
        /// per-year seed is paired with the input seed of the same name.
        /// </summary>
        public static SeedingSeed DefaultSeed()
        {
            InputUtility.makeInputsExists(new Seed());
            SeedingSeed seeding = new SeedingSeed();
            SeedAndCropYear firstseed = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.SeedsAndCropYear.OrderBy(l => FieldManagerPRO.GetSeedName(l.Item)).First();
            Seed seed = Settings.currentFarm.Setup.Inputs.Seeds.Where((Seed l) => FieldManagerPRO.GetSeedName(l.Item) == FieldManagerPRO.GetSeedName(firstseed.Item)).First();
            seeding.SetSeed(seed);
            seeding.Amount = 0;
            seeding.AmountUnit = UnitUtility.DefaultWeightOrVolumeOrOtherUnit(Settings.currentFarm);
            seeding.Area = 0;
            // Lot and certification numbers start as empty strings here, while NewSeed sets them
            // to null. XmlSerializer omits a null string element but writes an empty one.
            seeding.LotNumber = "";
            seeding.CertificationNumber = "";
            seeding.SeedTreatments = new SeedTreatment[0];
            return seeding;
        }

        /// <summary>
        /// SeedName must match a seed both in Inputs.Seeds and in the latest year's
        /// SeedsAndCropYear. The amount unit comes from the per-year purchase and application
        /// record in Item1, when present.
        /// </summary>
        public static SeedingSeed NewSeed(string SeedName)
        {
            InputUtility.makeInputsExists(new Seed());
            SeedingSeed seeding = new SeedingSeed();
            Seed seed = Settings.currentFarm.Setup.Inputs.Seeds.Where((Seed l) => FieldManagerPRO.GetSeedName(l.Item) == SeedName).First();
            seeding.SetSeed(seed);
            SeedAndCropYear sc = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.SeedsAndCropYear.Where(scy => FieldManagerPRO.GetSeedName(scy.Item) == SeedName).First();
            // Each branch compares the exact runtime type, so a subclass of these types matches no
            // branch and falls through to the default unit.
            if (sc.Item1 != null)
            {
                if (sc.Item1.GetType() == typeof(PurchaseAndApplicationAny))
                {
                    seeding.AmountUnit = ((PurchaseAndApplicationAny)sc.Item1).ApplicationUnit;
                }
                else if (sc.Item1.GetType() == typeof(PurchaseAndApplicationUnit))
                {
                    seeding.AmountUnit = ((PurchaseAndApplicationUnit)sc.Item1).Unit;
                }
                else if (sc.Item1.GetType() == typeof(PurchaseAndApplicationVolume))
                {
                    // Volume and weight records hold a narrower unit type, so its Item is wrapped
                    // in a new AnyWeightVolumeOrOther to fit AmountUnit.
                    seeding.AmountUnit = new AnyWeightVolumeOrOther();
                    seeding.AmountUnit.Item = ((PurchaseAndApplicationVolume)sc.Item1).ApplicationUnit.Item;
                }
                else if (sc.Item1.GetType() == typeof(PurchaseAndApplicationWeight))
                {
                    seeding.AmountUnit = new AnyWeightVolumeOrOther();
                    seeding.AmountUnit.Item = ((PurchaseAndApplicationWeight)sc.Item1).ApplicationUnit.Item;
                }
            }
            // Covers three cases: Item1 is null, no branch matched, or the matched branch yielded
            // a null unit.
            if (seeding.AmountUnit == null)
            {
                seeding.AmountUnit = UnitUtility.DefaultWeightOrVolumeOrOtherUnit(Settings.currentFarm);
            }
            seeding.LotNumber = null;
            seeding.CertificationNumber = null;
            seeding.SeedTreatments = new SeedTreatment[0];
            return seeding;
        }

        /// <summary>
        /// Same pairing as DefaultManure, keyed on FertilizerNameRef; Amount and Area are not set
        /// here.
        /// </summary>
        public static FertilizingFertilizer DefaultFertilizer()
        {
            InputUtility.makeInputsExists(new Fertilizer());
            FertilizingFertilizer fertilizing = new FertilizingFertilizer();
            FertilizerAndCropYear firstfertilizer = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.FertilizersAndCropYear.OrderBy(l => l.FertilizerNameRef).First();
            Fertilizer fertilizer = Settings.currentFarm.Setup.Inputs.Fertilizers.Where((Fertilizer l) => l.FertilizerNameKey == firstfertilizer.FertilizerNameRef).First();
            fertilizing.FertilizerAndCropYearNameRef = fertilizer.FertilizerNameKey;
            fertilizing.AmountUnit = UnitUtility.DefaultWeightOrVolumeUnit(fertilizer.IsLiquid == null, Settings.currentFarm);
            fertilizing.LotNumber = null;
            return fertilizing;
        }

        /// <summary>
        /// The key is written to the reference directly. The fertilizer lookup still requires the
        /// key to exist and supplies IsLiquid for the unit choice.
        /// </summary>
        public static FertilizingFertilizer NewFertilizer(string fertilizerNameKey)
        {
            InputUtility.makeInputsExists(new Fertilizer());


            FertilizingFertilizer f = new FertilizingFertilizer();
            Fertilizer fer = Settings.currentFarm.Setup.Inputs.Fertilizers.Where((Fertilizer l) => l.FertilizerNameKey == fertilizerNameKey).First();
            f.FertilizerAndCropYearNameRef = fertilizerNameKey;
            FertilizerAndCropYear fcy = Settings.currentFarm.CropYears.Where(cy => cy.Year == Settings.latestCropYear).First().PerYearSetup.FertilizersAndCropYear.Where(item => item.FertilizerNameRef == fertilizerNameKey).First();
            // Same rule as NewManure: reuse the per-year cost unit only when it is set and
            // accepted for this fertilizer's flag.
            if (fcy.UnitCostUnit != null && UnitUtility.isUnitAvailable(fer.IsLiquid == null, fcy.UnitCostUnit.Item.Value, Settings.currentFarm))
            {
                f.AmountUnit = fcy.UnitCostUnit;
            }
            else
            {
                f.AmountUnit = UnitUtility.DefaultWeightOrVolumeUnit(fer.IsLiquid == null, Settings.currentFarm);
            }

            f.LotNumber = null;
            return f;
        }

        /// <summary>
        /// Unlike NewSeed and NewOtherInput, the unit is always the farm default and is not taken
        /// from the per-year record.
        /// </summary>
        public static PestControlPesticide DefaultPesticide()
        {
            InputUtility.makeInputsExists(new Pesticide());
            PestControlPesticide pestPesticide = new PestControlPesticide();
            PesticideAndCropYear firstpesticide = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.PesticidesAndCropYear.OrderBy(l => l.PesticideNameRef).First();
            Pesticide pest = Settings.currentFarm.Setup.Inputs.Pesticides.Where((Pesticide l) => l.PesticideNameKey == firstpesticide.PesticideNameRef).First();
            pestPesticide.PesticideAndCropYearNameRef = pest.PesticideNameKey;
            pestPesticide.Amount = 0;
            pestPesticide.AmountUnit = UnitUtility.DefaultWeightOrVolumeOrOtherUnit(Settings.currentFarm);
            pestPesticide.Area = 0;
            pestPesticide.LotNumber = null;
            pestPesticide.Pests = new PestControlPest[0];
            return pestPesticide;
        }

        /// <summary>
        /// Builds a pest control entry for the named pesticide over the operation's total area,
        /// with zero amount and no pests attached.
        /// </summary>
        public static PestControlPesticide NewPesticide(string PesticideNameKey, decimal? totalArea, string areaUnit)
        {
            InputUtility.makeInputsExists(new Pesticide());
            PestControlPesticide p = new PestControlPesticide();
            // The lookup returns the same key it searched for, so its effect is to require that
            // the pesticide exists; First throws otherwise.
            p.PesticideAndCropYearNameRef = Settings.currentFarm.Setup.Inputs.Pesticides.Where((Pesticide l) => l.PesticideNameKey == PesticideNameKey).First().PesticideNameKey;
            p.Amount = 0;
            p.AmountUnit = UnitUtility.DefaultWeightOrVolumeOrOtherUnit(Settings.currentFarm);
            // A null total area becomes 0.
            p.Area = totalArea ?? 0;
            p.LotNumber = null;
            p.Pests = new PestControlPest[0];
            return p;
        }

        /// <summary>
        /// Picks the latest year's other input whose reference sorts first and gives it zero
        /// amount, zero area and the default unit.
        /// </summary>
        public static OtherOperationInput DefaultOtherInput()
        {
            InputUtility.makeInputsExists(new OtherInput());
            OtherOperationInput otherInput = new OtherOperationInput();
            OtherInputAndCropYear firstotherInput = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.OtherInputsAndCropYear.OrderBy(l => l.OtherInputNameRef).First();
            OtherInput firstInput = Settings.currentFarm.Setup.Inputs.OtherInputs.Where((OtherInput l) => l.OtherInputNameKey == firstotherInput.OtherInputNameRef).First();
            otherInput.OtherInputAndCropYearNameRef = firstInput.OtherInputNameKey;
            otherInput.Amount = 0;
            otherInput.Amount = 0;
            otherInput.AmountUnit = UnitUtility.DefaultWeightOrVolumeOrOtherUnit(Settings.currentFarm);
            otherInput.Area = 0;
            return otherInput;
        }

        /// <summary>
        /// The unit is resolved the same way as in NewSeed, but from ocy.Item instead of Item1.
        /// </summary>
        public static OtherOperationInput NewOtherInput(string OtherInputNameKey)
        {
            InputUtility.makeInputsExists(new OtherInput());

            OtherOperationInput o = new OtherOperationInput();
            OtherInput f = Settings.currentFarm.Setup.Inputs.OtherInputs.Where((OtherInput l) => l.OtherInputNameKey == OtherInputNameKey).First();
            o.OtherInputAndCropYearNameRef = f.OtherInputNameKey;
            OtherInputAndCropYear ocy = Settings.currentFarm.CropYears.Where(cy => cy.Year == Settings.latestCropYear).First().PerYearSetup.OtherInputsAndCropYear.Where(item => item.OtherInputNameRef == OtherInputNameKey).First();
            // Exact type checks: an unmatched or null Item leaves AmountUnit null, and the default
            // is applied below.
            if (ocy.Item != null)
            {
                if (ocy.Item.GetType() == typeof(PurchaseAndApplicationAny))
                {
                    o.AmountUnit = ((PurchaseAndApplicationAny)ocy.Item).ApplicationUnit;
                }
                else if (ocy.Item.GetType() == typeof(PurchaseAndApplicationUnit))
                {
                    o.AmountUnit = ((PurchaseAndApplicationUnit)ocy.Item).Unit;
                }
                else if (ocy.Item.GetType() == typeof(PurchaseAndApplicationVolume))
                {
                    o.AmountUnit = new AnyWeightVolumeOrOther();
                    o.AmountUnit.Item = ((PurchaseAndApplicationVolume)ocy.Item).ApplicationUnit.Item;
                }
                else if (ocy.Item.GetType() == typeof(PurchaseAndApplicationWeight))
                {
                    o.AmountUnit = new AnyWeightVolumeOrOther();
                    o.AmountUnit.Item = ((PurchaseAndApplicationWeight)ocy.Item).ApplicationUnit.Item;
                }
            }
            if (o.AmountUnit == null)
            {
                o.AmountUnit = UnitUtility.DefaultWeightOrVolumeOrOtherUnit(Settings.currentFarm);
            }
            return o;
        }

        /// <summary>
        /// Passing a Pesticide also ensures the pest list is non-empty, so First cannot fail on an
        /// empty array. The first pest in array order is used, with no sorting.
        /// </summary>
        public static PestObserved DefaultPest()
        {
            InputUtility.makeInputsExists(new Pesticide());
            return new PestObserved { PestNameRef = Settings.currentFarm.Setup.Pests.First().PestNameKey };
        }

        /// <summary>
        /// The key is not checked against Setup.Pests; the call only ensures the placeholder lists
        /// exist.
        /// </summary>
        public static PestObserved NewPest(string PestNameKey)
        {
            InputUtility.makeInputsExists(new Pesticide());
            return new PestObserved { PestNameRef = PestNameKey };
        }

        /// <summary>
        /// Settings.currentField must be set and must appear among the latest year's fields. The
        /// fallback is the alphabetically first crop of the year. It is replaced by the field's
        /// last planted crop when Setup.Crops has a crop of that name. Example: year crops "Wheat"
        /// and "Barley" with "Wheat" last planted give Wheat; with no last planted crop, they give
        /// Barley.
        /// </summary>
        public static Crop DefaultCrop()
        {
            InputUtility.makeInputsExists(new Seed());

            CropYear yc = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
            Field f = yc.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
            ItemName it = f.GetLastCropPlanted();
            CropAndCropYear ycc = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.CropsAndCropYear.OrderBy(l => FieldManagerPRO.GetCropName(l.Item)).First();
            // The fallback is looked up before the last planted crop is checked, so the first
            // per-year crop must have a Setup.Crops counterpart, or First throws.
            Crop c = Settings.currentFarm.Setup.Crops.Where((Crop l) => FieldManagerPRO.GetCropName(l.Item) == FieldManagerPRO.GetCropName(ycc.Item)).First();
            if (it != null)
            {
                // Names are compared through FieldManagerPRO.GetCropName on both sides, so a last
                // planted crop with no matching Setup entry keeps the fallback.
                if (Settings.currentFarm.Setup.Crops.Any(l => FieldManagerPRO.GetCropName(l.Item) == FieldManagerPRO.GetCropName(it)))
                {
                    c = Settings.currentFarm.Setup.Crops.Where(l => FieldManagerPRO.GetCropName(l.Item) == FieldManagerPRO.GetCropName(it)).First();
                }
            }
            return c;
        }
    }
}
