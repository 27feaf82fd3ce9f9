/*
 * Builds an fmx201502 Setup from an fmx201501 one by converting each child collection element by
 * element, with every collection passed through EmptyIfNull before Select. After conversion,
 * Equipment and Labour entries that share a RowID are split: one per RowID keeps it and the rest
 * get fresh GUIDs. Inputs is converted last.
 */
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class SetupExtensions{
         public static Setup Convert(this FMProXml.fmx201501.Setup objOld) {
			Setup objNew = new Setup();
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
			
			// duplicate Equipment RowID
			var grouped = objNew.Equipment.OrderBy(x => x.EquipmentNameKey).GroupBy(x => x.RowID);
			var first = grouped.Select(x => x.First());
			var skip = grouped.SelectMany(x => x.Skip(1)).ToList();
				// new GUID
			skip.ForEach(x => x.RowID = System.Guid.NewGuid().ToString());
				// apply any fixes
			objNew.Equipment = first.Union(skip).ToArray();
			
			// duplicate Labour RowID
			var grouped2 = objNew.Labour.OrderBy(x => x.LabourNameKey).GroupBy(x => x.RowID);
			var first2 = grouped2.Select(x => x.First());
			var skip2 = grouped2.SelectMany(x => x.Skip(1)).ToList();
				// new GUID
			skip2.ForEach(x => x.RowID = System.Guid.NewGuid().ToString());
				// apply any fixes
			objNew.Labour = first2.Union(skip2).ToArray();
			
			objNew.Inputs = objOld.Inputs.Convert();
			return objNew;
         }
         
         /// <summary>
         /// objOld must be non-null: its collections go through EmptyIfNull, but the Inputs object
         /// itself is dereferenced directly.
         /// </summary>
         public static Inputs Convert(this FMProXml.fmx201501.Inputs objOld) {
         	return new Inputs {
         		Seeds = objOld.Seeds.EmptyIfNull().Select(x => x.Convert()).ToArray(),
         		Fertilizers = objOld.Fertilizers.EmptyIfNull().Select(x => x.Convert()).ToArray(),
         		Manure = objOld.Manure.EmptyIfNull().Select(x => x.Convert()).ToArray(),
         		Pesticides = objOld.Pesticides.EmptyIfNull().Select(x => x.Convert()).ToArray(),
         		OtherInputs = objOld.OtherInputs.EmptyIfNull().Select(x => x.Convert()).ToArray()
			};
         }
         
    }
}
