/*
 * Converts data from the fmx201303 schema into the fmx201401 types, and regroups per-crop-year
 * records by year. VersionExtensions stamps a new Version with this schema's database number.
 * YearlySetup is filled first through its Add methods: each takes an old parent entity and its
 * array of per-year rows, and files every row, paired with its parent, under the row's integer
 * crop year. After all entities are added, CreateYear is called once per wanted year to convert
 * the stored pairs into a new PerYearSetup. The dictionaries are the only state the Add methods
 * and CreateYear share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FMProXml.fmx201303;

namespace FMProXml.fmx201401
{
    public static class VersionExtensions
    {
        /// <summary>
        /// Builds a fresh fmx201401 Version rather than mapping fields. Nothing is read from
        /// objOld, so the result carries only the Database value set here on top of whatever
        /// defaults Version gives a new instance.
        /// </summary>
        public static Version Convert(this FMProXml.fmx201303.Version objOld)
        {
            Version objNew = new Version();
            // The value matches this namespace's schema number, so a converted document identifies
            // itself as the newer format.
            objNew.Database = 201401;
            return objNew;
        }
    }

    /// <summary>
    /// Collects old-format per-year rows from many entity kinds under their crop year, so that one
    /// year's data can later be pulled out for every kind at once.
    /// </summary>
    public class YearlySetup
    {
        /// <summary>
        /// Each pair keeps an old parent entity next to one of its per-year rows, because the
        /// conversion in CreateYear needs both halves together; the other pair classes below follow
        /// the same shape.
        /// </summary>
        public class OldCropAndCropYear { public FMProXml.fmx201303.Crop objCrop; public FMProXml.fmx201303.CropCropAndCropYear objCropAndCropYear; }
        public class OldEquipmentAndCropYear { public FMProXml.fmx201303.Equipment objEquipment; public FMProXml.fmx201303.EquipmentEquipmentAndCropYear objEquipmentAndCropYear; }
        public class OldLabourAndCropYear { public FMProXml.fmx201303.Labour objLabour; public FMProXml.fmx201303.LabourLabourAndCropYear objLabourAndCropYear; }
        public class OldLevel1LandAndCropYear { public FMProXml.fmx201303.Level1Land objLevel1Land; public FMProXml.fmx201303.Level1LandLevel1LandAndCropYear objLevel1LandAndCropYear; }
        public class OldLevel2LandAndCropYear { public FMProXml.fmx201303.Level2Land objLevel2Land; public FMProXml.fmx201303.Level2LandLevel2LandAndCropYear objLevel2LandAndCropYear; }
        public class OldStorageAndCropYear { public FMProXml.fmx201303.Storage objStorage; public FMProXml.fmx201303.StorageStorageAndCropYear objStorageAndCropYear; }
        public class OldSeedAndCropYear { public FMProXml.fmx201303.Seed objSeed; public FMProXml.fmx201303.SeedSeedAndCropYear objSeedAndCropYear; }
        public class OldFertilizerAndCropYear { public FMProXml.fmx201303.Fertilizer objFertilizer; public FMProXml.fmx201303.FertilizerFertilizerAndCropYear objFertilizerAndCropYear; }
        public class OldManureAndCropYear { public FMProXml.fmx201303.Manure objManure; public FMProXml.fmx201303.ManureManureAndCropYear objManureAndCropYear; }
        public class OldPesticideAndCropYear { public FMProXml.fmx201303.Pesticide objPesticide; public FMProXml.fmx201303.PesticidePesticideAndCropYear objPesticideAndCropYear; }
        public class OldOtherInputAndCropYear { public FMProXml.fmx201303.OtherInput objOtherInput; public FMProXml.fmx201303.OtherInputOtherInputAndCropYear objOtherInputAndCropYear; }

        /// <summary>
        /// Keyed by the integer crop year; each list keeps rows in the order they were added, and
        /// CreateYear emits them in that order.
        /// </summary>
        public Dictionary<int, List<OldCropAndCropYear>> dicCrop;
        public Dictionary<int, List<OldEquipmentAndCropYear>> dicEquipment;
        public Dictionary<int, List<OldLabourAndCropYear>> dicLabour;
        public Dictionary<int, List<OldLevel1LandAndCropYear>> dicLevel1Land;
        public Dictionary<int, List<OldLevel2LandAndCropYear>> dicLevel2Land;
        public Dictionary<int, List<OldStorageAndCropYear>> dicStorage;
        public Dictionary<int, List<OldSeedAndCropYear>> dicSeed;
        public Dictionary<int, List<OldFertilizerAndCropYear>> dicFertilizer;
        public Dictionary<int, List<OldManureAndCropYear>> dicManure;
        public Dictionary<int, List<OldPesticideAndCropYear>> dicPesticide;
        public Dictionary<int, List<OldOtherInputAndCropYear>> dicOtherInput;

        /// <summary>
        /// Every dictionary is created here so that the Add methods and CreateYear can use
        /// ContainsKey and indexing without null checks.
        /// </summary>
        public YearlySetup()
        {
            this.dicCrop = new Dictionary<int, List<OldCropAndCropYear>>();
            this.dicEquipment = new Dictionary<int, List<OldEquipmentAndCropYear>>();
            this.dicLabour = new Dictionary<int, List<OldLabourAndCropYear>>();
            this.dicLevel1Land = new Dictionary<int, List<OldLevel1LandAndCropYear>>();
            this.dicLevel2Land = new Dictionary<int, List<OldLevel2LandAndCropYear>>();
            this.dicStorage = new Dictionary<int, List<OldStorageAndCropYear>>();
            this.dicSeed = new Dictionary<int, List<OldSeedAndCropYear>>();
            this.dicFertilizer = new Dictionary<int, List<OldFertilizerAndCropYear>>();
            this.dicManure = new Dictionary<int, List<OldManureAndCropYear>>();
            this.dicPesticide = new Dictionary<int, List<OldPesticideAndCropYear>>();
            this.dicOtherInput = new Dictionary<int, List<OldOtherInputAndCropYear>>();
        }

        /// <summary>
        /// A null row array is a no-op. Otherwise each row is filed under its own year, so a crop
        /// with rows for 2012 and 2013 lands once in the 2012 list and once in the 2013 list. Both
        /// pairs refer to the same crop object.
        /// </summary>
        public void AddCrop(FMProXml.fmx201303.Crop obj, FMProXml.fmx201303.CropCropAndCropYear[] lst)
        {
            // Guards the foreach, which would throw on a null array; an empty array simply adds
            // nothing.
            if (lst == null) { return ; }
            foreach (FMProXml.fmx201303.CropCropAndCropYear c in lst)
            {
                // The dictionary key is the integer form of this row's CropYear, so rows from
                // different parents with the same year share one list.
                var intYear = c.CropYear.AsInteger();
                // The list for a year is created the first time that year appears. Later rows for
                // that year append to it, and duplicates are kept rather than merged.
                if (!this.dicCrop.ContainsKey(intYear)) { this.dicCrop[intYear] = new List<OldCropAndCropYear>(); }
                this.dicCrop[intYear].Add(new OldCropAndCropYear { objCrop = obj, objCropAndCropYear = c });
            }
        }

        /// <summary>
        /// Same year-bucketing as AddCrop, applied to equipment and its per-year rows.
        /// </summary>
        public void AddEquipment(FMProXml.fmx201303.Equipment obj, FMProXml.fmx201303.EquipmentEquipmentAndCropYear[] lst)
        {
            if (lst == null) { return; }
            foreach (FMProXml.fmx201303.EquipmentEquipmentAndCropYear c in lst)
            {
                var intYear = c.CropYear.AsInteger();
                if (!this.dicEquipment.ContainsKey(intYear)) { this.dicEquipment[intYear] = new List<OldEquipmentAndCropYear>(); }
                this.dicEquipment[intYear].Add(new OldEquipmentAndCropYear { objEquipment = obj, objEquipmentAndCropYear = c });
            }
        }

        /// <summary>
        /// Same year-bucketing as AddCrop, applied to labour and its per-year rows.
        /// </summary>
        public void AddLabour(FMProXml.fmx201303.Labour obj, FMProXml.fmx201303.LabourLabourAndCropYear[] lst)
        {
            if (lst == null) { return; }
            foreach (FMProXml.fmx201303.LabourLabourAndCropYear c in lst)
            {
                var intYear = c.CropYear.AsInteger();
                if (!this.dicLabour.ContainsKey(intYear)) { this.dicLabour[intYear] = new List<OldLabourAndCropYear>(); }
                this.dicLabour[intYear].Add(new OldLabourAndCropYear { objLabour = obj, objLabourAndCropYear = c });
            }
        }

        /// <summary>
        /// Same year-bucketing as AddCrop for first-level land. Each row is paired with the
        /// Level1Land it came from.
        /// </summary>
        public void AddLevel1Land(FMProXml.fmx201303.Level1Land obj, FMProXml.fmx201303.Level1LandLevel1LandAndCropYear[] lst)
        {
            if (lst == null) { return; }
            foreach (FMProXml.fmx201303.Level1LandLevel1LandAndCropYear c in lst)
            {
                var intYear = c.CropYear.AsInteger();
                if (!this.dicLevel1Land.ContainsKey(intYear)) { this.dicLevel1Land[intYear] = new List<OldLevel1LandAndCropYear>(); }
                this.dicLevel1Land[intYear].Add(new OldLevel1LandAndCropYear { objLevel1Land = obj, objLevel1LandAndCropYear = c });
            }
        }

        /// <summary>
        /// Same year-bucketing as AddCrop for second-level land. It is kept in its own dictionary,
        /// separate from first-level land.
        /// </summary>
        public void AddLevel2Land(FMProXml.fmx201303.Level2Land obj, FMProXml.fmx201303.Level2LandLevel2LandAndCropYear[] lst)
        {
            if (lst == null) { return; }
            foreach (FMProXml.fmx201303.Level2LandLevel2LandAndCropYear c in lst)
            {
                var intYear = c.CropYear.AsInteger();
                if (!this.dicLevel2Land.ContainsKey(intYear)) { this.dicLevel2Land[intYear] = new List<OldLevel2LandAndCropYear>(); }
                this.dicLevel2Land[intYear].Add(new OldLevel2LandAndCropYear { objLevel2Land = obj, objLevel2LandAndCropYear = c });
            }
        }

        /// <summary>
        /// Same year-bucketing as AddCrop, applied to storage and its per-year rows.
        /// </summary>
        public void AddStorage(FMProXml.fmx201303.Storage obj, FMProXml.fmx201303.StorageStorageAndCropYear[] lst)
        {
            if (lst == null) { return; }
            foreach (FMProXml.fmx201303.StorageStorageAndCropYear c in lst)
            {
                var intYear = c.CropYear.AsInteger();
                if (!this.dicStorage.ContainsKey(intYear)) { this.dicStorage[intYear] = new List<OldStorageAndCropYear>(); }
                this.dicStorage[intYear].Add(new OldStorageAndCropYear { objStorage = obj, objStorageAndCropYear = c });
            }
        }

        /// <summary>
        /// Same year-bucketing as AddCrop, applied to seed and its per-year rows.
        /// </summary>
        public void AddSeed(FMProXml.fmx201303.Seed obj, FMProXml.fmx201303.SeedSeedAndCropYear[] lst)
        {
            if (lst == null) { return; }
            foreach (FMProXml.fmx201303.SeedSeedAndCropYear c in lst)
            {
                var intYear = c.CropYear.AsInteger();
                if (!this.dicSeed.ContainsKey(intYear)) { this.dicSeed[intYear] = new List<OldSeedAndCropYear>(); }
                this.dicSeed[intYear].Add(new OldSeedAndCropYear { objSeed = obj, objSeedAndCropYear = c });
            }
        }

        /// <summary>
        /// Same year-bucketing as AddCrop, applied to fertilizer and its per-year rows.
        /// </summary>
        public void AddFertilizer(FMProXml.fmx201303.Fertilizer obj, FMProXml.fmx201303.FertilizerFertilizerAndCropYear[] lst)
        {
            if (lst == null) { return; }
            foreach (FMProXml.fmx201303.FertilizerFertilizerAndCropYear c in lst)
            {
                var intYear = c.CropYear.AsInteger();
                if (!this.dicFertilizer.ContainsKey(intYear)) { this.dicFertilizer[intYear] = new List<OldFertilizerAndCropYear>(); }
                this.dicFertilizer[intYear].Add(new OldFertilizerAndCropYear { objFertilizer = obj, objFertilizerAndCropYear = c });
            }
        }

        /// <summary>
        /// Same year-bucketing as AddCrop, applied to manure and its per-year rows.
        /// </summary>
        public void AddManure(FMProXml.fmx201303.Manure obj, FMProXml.fmx201303.ManureManureAndCropYear[] lst)
        {
            if (lst == null) { return; }
            foreach (FMProXml.fmx201303.ManureManureAndCropYear c in lst)
            {
                var intYear = c.CropYear.AsInteger();
                if (!this.dicManure.ContainsKey(intYear)) { this.dicManure[intYear] = new List<OldManureAndCropYear>(); }
                this.dicManure[intYear].Add(new OldManureAndCropYear { objManure = obj, objManureAndCropYear = c });
            }
        }

        /// <summary>
        /// Same year-bucketing as AddCrop, applied to pesticide and its per-year rows.
        /// </summary>
        public void AddPesticide(FMProXml.fmx201303.Pesticide obj, FMProXml.fmx201303.PesticidePesticideAndCropYear[] lst)
        {
            if (lst == null) { return; }
            foreach (FMProXml.fmx201303.PesticidePesticideAndCropYear c in lst)
            {
                var intYear = c.CropYear.AsInteger();
                if (!this.dicPesticide.ContainsKey(intYear)) { this.dicPesticide[intYear] = new List<OldPesticideAndCropYear>(); }
                this.dicPesticide[intYear].Add(new OldPesticideAndCropYear { objPesticide = obj, objPesticideAndCropYear = c });
            }
        }

        /// <summary>
        /// Same year-bucketing as AddCrop, applied to other inputs and their per-year rows.
        /// </summary>
        public void AddOtherInput(FMProXml.fmx201303.OtherInput obj, FMProXml.fmx201303.OtherInputOtherInputAndCropYear[] lst)
        {
            if (lst == null) { return; }
            foreach (FMProXml.fmx201303.OtherInputOtherInputAndCropYear c in lst)
            {
                var intYear = c.CropYear.AsInteger();
                if (!this.dicOtherInput.ContainsKey(intYear)) { this.dicOtherInput[intYear] = new List<OldOtherInputAndCropYear>(); }
                this.dicOtherInput[intYear].Add(new OldOtherInputAndCropYear { objOtherInput = obj, objOtherInputAndCropYear = c });
            }
        }

        /// <summary>
        /// Builds the new-format setup for one year by converting every stored pair for that year
        /// in each of the eleven categories. It only reads the dictionaries, so it can be called
        /// once per year after all Add calls. For example, with two crop pairs under 2013 and no
        /// seed rows for 2013, CreateYear(2013) gives CropsAndCropYear two entries and
        /// SeedsAndCropYear an empty array.
        /// </summary>
        public PerYearSetup CreateYear(int intYear)
        {
            var objNew = new PerYearSetup();

            // Each pair is converted by calling Convert on the old per-year row with its parent
            // passed in. ConvertAll keeps list order, and a year absent from the dictionary yields
            // an empty array instead of null.
            var lstCrops = dicCrop.ContainsKey(intYear) ? dicCrop[intYear].ConvertAll(
                    x => x.objCropAndCropYear.Convert(x.objCrop)).ToArray() : new CropAndCropYear[] { };

            var lstEquipment = dicEquipment.ContainsKey(intYear) ? dicEquipment[intYear].ConvertAll(
                    x => x.objEquipmentAndCropYear.Convert(x.objEquipment)).ToArray() : new EquipmentAndCropYear[] { };

            var lstLabour = dicLabour.ContainsKey(intYear) ? dicLabour[intYear].ConvertAll(
                    x => x.objLabourAndCropYear.Convert(x.objLabour)).ToArray() : new LabourAndCropYear[] { };

            // Land levels are converted separately, each from its own dictionary, into their own
            // arrays.
            var lstLevel1Land = dicLevel1Land.ContainsKey(intYear) ? dicLevel1Land[intYear].ConvertAll(
                    x => x.objLevel1LandAndCropYear.Convert(x.objLevel1Land)).ToArray() : new Level1LandAndCropYear[] { };

            var lstLevel2Land = dicLevel2Land.ContainsKey(intYear) ? dicLevel2Land[intYear].ConvertAll(
                    x => x.objLevel2LandAndCropYear.Convert(x.objLevel2Land)).ToArray() : new Level2LandAndCropYear[] { };

            var lstStorage = dicStorage.ContainsKey(intYear) ? dicStorage[intYear].ConvertAll(
                    x => x.objStorageAndCropYear.Convert(x.objStorage)).ToArray() : new StorageAndCropYear[] { };

            var lstSeed = dicSeed.ContainsKey(intYear) ? dicSeed[intYear].ConvertAll(
                    x => x.objSeedAndCropYear.Convert(x.objSeed)).ToArray() : new SeedAndCropYear[] { };

            var lstFertilizer = dicFertilizer.ContainsKey(intYear) ? dicFertilizer[intYear].ConvertAll(
                    x => x.objFertilizerAndCropYear.Convert(x.objFertilizer)).ToArray() : new FertilizerAndCropYear[] { };

            var lstManure = dicManure.ContainsKey(intYear) ? dicManure[intYear].ConvertAll(
                    x => x.objManureAndCropYear.Convert(x.objManure)).ToArray() : new ManureAndCropYear[] { };

            var lstPesticide = dicPesticide.ContainsKey(intYear) ? dicPesticide[intYear].ConvertAll(
                    x => x.objPesticideAndCropYear.Convert(x.objPesticide)).ToArray() : new PesticideAndCropYear[] { };

            // This is the last category; like the others, it falls back to an empty array when the
            // year has no rows.
            var lstOtherInput = dicOtherInput.ContainsKey(intYear) ? dicOtherInput[intYear].ConvertAll(
                    x => x.objOtherInputAndCropYear.Convert(x.objOtherInput)).ToArray() : new OtherInputAndCropYear[] { };

            // Every property assigned here gets an array, possibly empty, and never null, because
            // each local above has an empty-array fallback.
            objNew.CropsAndCropYear = lstCrops;
            objNew.EquipmentAndCropYear = lstEquipment;
            objNew.LabourAndCropYear = lstLabour;
            objNew.Level1LandAndCropYear = lstLevel1Land;
            objNew.Level2LandAndCropYear = lstLevel2Land;
            objNew.StorageAndCropYear = lstStorage;
            objNew.SeedsAndCropYear = lstSeed;
            objNew.FertilizersAndCropYear = lstFertilizer;
            objNew.ManureAndCropYear = lstManure;
            objNew.PesticidesAndCropYear = lstPesticide;
            objNew.OtherInputsAndCropYear = lstOtherInput;
            // The returned object holds only the converted per-year collections; the dictionaries
            // are left as they were for other years.
            return objNew;
        }
    }
}
