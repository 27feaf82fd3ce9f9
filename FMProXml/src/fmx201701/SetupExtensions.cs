/*
 * Builds an fmx201701 Setup from an fmx201602 one by running each collection through EmptyIfNull
 * and the element's Convert overload into a new array, and by converting single members directly.
 * After conversion, equipment and labour rows that share a RowID are split up: one row per RowID
 * keeps it and the rest receive fresh GUIDs, so the RowIDs become distinct. Inputs are converted
 * last through the overload below.
 */
using System;
using System.Linq;
using FMProXml.fmx201602;

namespace FMProXml.fmx201701
{
    public static class SetupExtensions
    {
        /// <summary>
        /// objOld is dereferenced without a null check, so it must not be null.
        /// </summary>
        public static Setup Convert(this fmx201602.Setup objOld)
        {
            var objNew = new Setup();
            objNew.Units = objOld.Units.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.UnitConversions = objOld.UnitConversions.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.NutrientSetup = objOld.NutrientSetup.Convert();
            objNew.Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Contacts = objOld.Contacts.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Crops = objOld.Crops.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Equipment = objOld.Equipment.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Labour = objOld.Labour.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Level1Land = objOld.Level1Land.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Level2Land = objOld.Level2Land.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray();


            // Sorting by name key before grouping decides which row keeps the RowID: for rows
            // named Plow, Disc and Harrow that share RowID A, Disc keeps A, and Harrow and Plow
            // get new GUIDs.
            var grpEquipment = objNew.Equipment.OrderBy(x => x.EquipmentNameKey).GroupBy(x => x.RowID);
            var eqFiltered = grpEquipment.Select(x => x.First());
            // ToList captures the duplicates before their RowIDs are rewritten.
            var eqDupes = grpEquipment.SelectMany(x => x.Skip(1)).ToList();
            //Fix the duplicates, generate new guids
            eqDupes.ForEach(x => x.RowID = Guid.NewGuid().ToString());
            objNew.Equipment = eqFiltered.Union(eqDupes).ToArray();

            
            // Labour follows the same rule, ordered by LabourNameKey.
            var grpLabour = objNew.Labour.OrderBy(x => x.LabourNameKey).GroupBy(x => x.RowID);
            var labFiltered = grpLabour.Select(x => x.First());
            var labDupes = grpLabour.SelectMany(x => x.Skip(1)).ToList();
            //Fix the duplicates, generate new guids
            labDupes.ForEach(x => x.RowID = Guid.NewGuid().ToString());
            objNew.Labour = labFiltered.Union(labDupes).ToArray();

            objNew.Inputs = objOld.Inputs.Convert();
            return objNew;
        }

        /// <summary>
        /// Reads objOld's members directly, so objOld must not be null.
        /// </summary>
        public static Inputs Convert(this fmx201602.Inputs objOld)
        {
            var objNew = new Inputs();
            objNew.Seeds = objOld.Seeds.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Fertilizers = objOld.Fertilizers.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Manure = objOld.Manure.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Pesticides = objOld.Pesticides.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.OtherInputs = objOld.OtherInputs.EmptyIfNull().Select(x => x.Convert()).ToArray();

            return objNew;
        }
    }
}
