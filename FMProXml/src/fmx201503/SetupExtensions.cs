/*
 * Converts a whole fmx201502 Setup into its fmx201503 form by running each child collection
 * through the per-item Convert overloads and gathering the results into arrays. After conversion,
 * Equipment and Labour are rewritten so that each RowID appears once, and the inputs block is
 * converted last.
 */
using System;
using System.Linq;
using System.Text;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{
    public static class SetupExtensions
    {
        public static Setup Convert(this fmx201502.Setup objOld)
        {
            var conv = new Setup();

            conv.Units = objOld.Units.EmptyIfNull().Select(x => x.Convert()).ToArray();
            conv.UnitConversions = objOld.UnitConversions.EmptyIfNull().Select(x => x.Convert()).ToArray();
            conv.NutrientSetup = objOld.NutrientSetup.Convert();
            conv.Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray();
            conv.Contacts = objOld.Contacts.EmptyIfNull().Select(x => x.Convert()).ToArray();
            conv.Crops = objOld.Crops.EmptyIfNull().Select(x => x.Convert()).ToArray();
            conv.Equipment = objOld.Equipment.EmptyIfNull().Select(x => x.Convert()).ToArray();
            conv.Labour = objOld.Labour.EmptyIfNull().Select(x => x.Convert()).ToArray();
            conv.Level1Land = objOld.Level1Land.EmptyIfNull().Select(x => x.Convert()).ToArray();
            conv.Level2Land = objOld.Level2Land.EmptyIfNull().Select(x => x.Convert()).ToArray();
            conv.Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray();

            // make sure there are no duplicate RowIDs
            // if there are, generate new ID for the duplicates
            var gEquipment = conv.Equipment.OrderBy(x => x.EquipmentNameKey).GroupBy(x => x.RowID);
            // Sorting by EquipmentNameKey before grouping decides which item keeps a shared RowID:
            // with three items sharing RowID "A" and named B, C and D, B keeps "A" while C and D
            // get new GUIDs.
            var dEq = gEquipment.Select(x => x.First());
            // ToList fixes the duplicate set now, before the RowIDs change; the grouping itself is
            // deferred, so dEq is computed again inside Union after the change.
            var dup = gEquipment.SelectMany(x => x.Skip(1)).ToList();

            dup.ForEach(x => x.RowID = Guid.NewGuid().ToString());

            // Union drops any item yielded by both sequences under the equipment type's default
            // equality, since the re-run grouping also yields the renamed items.
            conv.Equipment = dEq.Union(dup).ToArray();

            // make sure there are no duplicate RowIDs
            // if there are, generate new ID for the duplicates
            var gLabour = conv.Labour.OrderBy(x => x.LabourNameKey).GroupBy(x => x.RowID);
            // Labour follows the same rule as Equipment: in each RowID group the first item by
            // LabourNameKey keeps its ID, and the rest get fresh GUIDs.
            var dLab = gLabour.Select(x => x.First());
            var dupLab = gLabour.SelectMany(x => x.Skip(1)).ToList();

            dupLab.ForEach(x => x.RowID = Guid.NewGuid().ToString());

            conv.Labour = dLab.Union(dupLab).ToArray();

            conv.Inputs = objOld.Inputs.Convert();

            return conv;
        }

        public static Inputs Convert(this fmx201502.Inputs objOld)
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
