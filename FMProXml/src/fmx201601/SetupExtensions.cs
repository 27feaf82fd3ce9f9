/*
 * Builds an fmx201601 setup from an fmx201503 one by converting each list and sub-object. It then
 * gives fresh GUID RowIDs to equipment and labour entries whose RowID repeats another entry's. The
 * dedupe works on the converted arrays, so it has to run after Equipment and Labour are assigned.
 * Inputs are converted last through the Inputs overload, which converts its five input lists the
 * same element-wise way.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class SetupExtensions
    {
        /// <summary>
        /// objOld is not null-checked, so a null setup throws on the first property read.
        /// </summary>
        public static Setup Convert(this fmx201503.Setup objOld)
        {
            var x = new Setup();
            x.Units = objOld.Units.EmptyIfNull().Select(x2 => x2.Convert()).ToArray();
            x.UnitConversions = objOld.UnitConversions.EmptyIfNull().Select(x2 => x2.Convert()).ToArray();
            x.NutrientSetup = objOld.NutrientSetup.Convert();
            x.Pests = objOld.Pests.EmptyIfNull().Select(x2 => x2.Convert()).ToArray();
            x.Contacts = objOld.Contacts.EmptyIfNull().Select(x2 => x2.Convert()).ToArray();
            x.Crops = objOld.Crops.EmptyIfNull().Select(x2 => x2.Convert()).ToArray();
            x.Equipment = objOld.Equipment.EmptyIfNull().Select(x2 => x2.Convert()).ToArray();
            x.Labour = objOld.Labour.EmptyIfNull().Select(x2 => x2.Convert()).ToArray();
            x.Level1Land = objOld.Level1Land.EmptyIfNull().Select(x2 => x2.Convert()).ToArray();
            x.Level2Land = objOld.Level2Land.EmptyIfNull().Select(x2 => x2.Convert()).ToArray();
            x.Storage = objOld.Storage.EmptyIfNull().Select(x2 => x2.Convert()).ToArray();
            // Within one RowID, the entry that comes first in EquipmentNameKey order keeps the id:
            // for RowID "A" with keys b, a, c, entry a keeps "A" and b and c get new GUIDs.
            // equipmentSkippedDupes is materialized with ToList before the reassignment.
            // equipmentFirstDupe stays lazy and is only evaluated inside Union, after the
            // reassignment, so sorting and grouping run again with the new ids and each renamed
            // entry forms its own group.
            var grouping = x.Equipment.OrderBy(x2 => x2.EquipmentNameKey).GroupBy(x2 => x2.RowID);
            var equipmentFirstDupe = grouping.Select(x2 => x2.First());
            var equipmentSkippedDupes = grouping.SelectMany(x2 => x2.Skip(1)).ToList();
            equipmentSkippedDupes.ForEach(x2 => x2.RowID = Guid.NewGuid().ToString());
            x.Equipment = equipmentFirstDupe.Union(equipmentSkippedDupes).ToArray();
            var grouping2 = x.Labour.OrderBy(x2 => x2.LabourNameKey).GroupBy(x2 => x2.RowID);
            var labourFirstDupe = grouping2.Select(x2 => x2.First());
            var labourSkippedDupes = grouping2.SelectMany(x2 => x2.Skip(1)).ToList();
            labourSkippedDupes.ForEach(x2 => x2.RowID = Guid.NewGuid().ToString());
            x.Labour = labourFirstDupe.Union(labourSkippedDupes).ToArray();
            x.Inputs = objOld.Inputs.Convert();
            return x;
        }

        public static Inputs Convert(this fmx201503.Inputs objOld)
        {
            return new Inputs
                   {
                       Seeds = objOld.Seeds.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                       Fertilizers = objOld.Fertilizers.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                       Manure = objOld.Manure.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                       Pesticides = objOld.Pesticides.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                       OtherInputs = objOld.OtherInputs.EmptyIfNull().Select(x => x.Convert()).ToArray()
                   };
        }
    }
}
