namespace FMProXml.fmx201602
{
    using System;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Converts setup data. It also gives fresh IDs to equipment and labour rows that share a
    /// RowID.
    /// </summary>
    public static class SetupExtensions
    {
        /// <summary>
        /// objOld must not be null; unlike the other overloads this one has no null check and would
        /// throw on the first member access.
        /// </summary>
        public static Setup Convert(this FMProXml.fmx201601.Setup objOld)
        {
            var newObj = new Setup();
            newObj.Units = objOld.Units.EmptyIfNull().Select(x => x.Convert()).ToArray();
            newObj.UnitConversions = objOld.UnitConversions.EmptyIfNull().Select(x => x.Convert()).ToArray();
            newObj.NutrientSetup = objOld.NutrientSetup.Convert();
            newObj.Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray();
            newObj.Contacts = objOld.Contacts.EmptyIfNull().Select(x => x.Convert()).ToArray();
            newObj.Crops = objOld.Crops.EmptyIfNull().Select(x => x.Convert()).ToArray();
            newObj.Equipment = objOld.Equipment.EmptyIfNull().Select(x => x.Convert()).ToArray();
            newObj.Labour = objOld.Labour.EmptyIfNull().Select(x => x.Convert()).ToArray();
            newObj.Level1Land = objOld.Level1Land.EmptyIfNull().Select(x => x.Convert()).ToArray();
            newObj.Level2Land = objOld.Level2Land.EmptyIfNull().Select(x => x.Convert()).ToArray();
            // Everything is converted before deduplication, because RowID is reassigned on the new
            // objects and the old records are left unchanged.
            newObj.Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray();
            // Fix the duplicate Equipment
            // 1. Sort them by key
            // 2. Group them by RowID - This returns pairs
            var equipmentGrouped = newObj.Equipment.OrderBy(x => x.EquipmentNameKey).GroupBy(x => x.RowID);
            // 3. Pick out the first item(s) from each pair. This returns the equipment we already have
            var modifiedEquipment = equipmentGrouped.Select(x => x.First());
            // 4. Skip over the first item(s) from each pair and return the items that must be duplicates
            var duplicateEquipment = equipmentGrouped.SelectMany(x => x.Skip(1)).ToList();
            // 5. Set new ID on the duplicates
            duplicateEquipment.ForEach(x => x.RowID = Guid.NewGuid().ToString());
            // 6. Create a list of all Equipment
            newObj.Equipment = modifiedEquipment.Union(duplicateEquipment).ToArray();

            // Fix the duplicate Labour
            // 1. Sort them by key
            // 2. Group them by RowID - This returns pairs
            var labourGrouped = newObj.Labour.OrderBy(x => x.LabourNameKey).GroupBy(x => x.RowID);
            // 3. Pick out the first item(s) from each pair. This returns the labour we already have
            var modifiedLabour = labourGrouped.Select(x => x.First());
            // 4. Skip over the first item(s) from each pair and return the items that must be duplicates
            var duplicateLabour = labourGrouped.SelectMany(x => x.Skip(1)).ToList();
            // 5. Set new ID on the duplicates
            duplicateLabour.ForEach(x => x.RowID = Guid.NewGuid().ToString());
            // 6. Create a list of all Labour
            newObj.Labour = modifiedLabour.Union(duplicateLabour).ToArray();

            // Inputs is converted last and outside the deduplication, so input rows keep their IDs
            // as they are.
            newObj.Inputs = objOld.Inputs.Convert();
            return newObj;
        }

        
        /// <summary>
        /// objOld must not be null; there is no null check here. Null collections inside it become
        /// empty arrays.
        /// </summary>
        public static Inputs Convert(this FMProXml.fmx201601.Inputs objOld)
        {
            return new Inputs()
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
