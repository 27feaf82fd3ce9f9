using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201501
{
    public static class SetupExtensions
    {
        /// <summary>
        /// Builds a new-format Setup from an old one. Each list is converted with EmptyIfNull, so a
        /// missing old list becomes an empty array rather than null.
        /// </summary>
        public static Setup Convert(this fmx201403.Setup objOld)
        {
            Setup objNew = new Setup();

            objNew.Units = objOld.Units.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.UnitConversions = objOld.UnitConversions.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.NutrientSetup = objOld.NutrientSetup.Convert();
            objNew.Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Contacts = objOld.Contacts.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Crops = objOld.Crops.EmptyIfNull().Select(x => x.Convert()).ToArray();
            // Equipment and Labour are converted first and then de-duplicated below, so the RowID
            // rewrite works on the new objects and the old objects keep their ids.
            objNew.Equipment = objOld.Equipment.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Labour = objOld.Labour.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Level1Land = objOld.Level1Land.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Level2Land = objOld.Level2Land.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray();
            
            // The old format's Setup.Equipment and Setup.Labour are inconsistent: multiple rows could have the same id.
            // We need to separate the duplicates to make a consistent list.

            // LINQ explanation: order by equipment name, group by id, take the first equipment to
            // keep in the result. Had to do manual stuff with SelectMany to create a list of
            // the duplicate equipment.
            var groupedEquipment = from x in objNew.Equipment.OrderBy(x => x.EquipmentNameKey)
                                   group x by x.RowID;
            
            // setup the query then execute it
            var distinctEquipment = groupedEquipment.Select(x => x.First());
            // groupedEquipment is a deferred query, so it is enumerated twice; ToList fixes the
            // duplicates before their RowIDs change. Within each group the lowest EquipmentNameKey
            // keeps its id, e.g. three rows sharing id A keep one with A and two get new Guids.
            var duplicateEquipment = groupedEquipment.SelectMany(x => x.Skip(1)).ToList();

            // give duplicate equipment new id's
            duplicateEquipment.ForEach(x => x.RowID = Guid.NewGuid().ToString());

            // gather all the equipment into the equipment list
            objNew.Equipment = distinctEquipment.Union(duplicateEquipment).ToArray();

            // LINQ explanation: order by labour name(key), group by id, take the first labour to
            // keep in the result. Had to do manual stuff with SelectMany to create a list of
            // the duplicate labour.
            var groupedLabour = from x in objNew.Labour.OrderBy(x => x.LabourNameKey)
                                   group x by x.RowID;
            
            // setup the query then execute it
            var distinctLabour = groupedLabour.Select(x => x.First());
            // Same rule as equipment: the first labour by LabourNameKey keeps the RowID and the
            // rest get new Guids. Union compares references here, so no row is dropped.
            var duplicateLabour = groupedLabour.SelectMany(x => x.Skip(1)).ToList();

            // give duplicate labour new id's
            duplicateLabour.ForEach(x => x.RowID = Guid.NewGuid().ToString());

            // gather all the labour into the labour list
            objNew.Labour = distinctLabour.Union(duplicateLabour).ToArray();

            //compile the inputs into inputs array
            objNew.Inputs = objOld.Inputs.Convert();

            // A null objOld.Inputs converts as an empty one.
            return objNew;
        }

        /// <summary>
        /// Each input list becomes an empty array when the old list is null. A null objOld
        /// converts as an empty one.
        /// </summary>
        public static Inputs Convert(this fmx201403.Inputs objOld)
        {
            if (objOld == null) objOld = new fmx201403.Inputs();
            Inputs objNew = new Inputs();

            objNew.Seeds = objOld.Seeds.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Fertilizers = objOld.Fertilizers.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Manure = objOld.Manure.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.Pesticides = objOld.Pesticides.EmptyIfNull().Select(x => x.Convert()).ToArray();
            objNew.OtherInputs = objOld.OtherInputs.EmptyIfNull().Select(x => x.Convert()).ToArray();

            return objNew;
        }
    }
}
