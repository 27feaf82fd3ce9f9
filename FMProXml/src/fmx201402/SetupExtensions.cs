/*
 * Converts a whole setup from fmx201401 to fmx201402 by handing each of its lists and sub-objects
 * to the matching Convert overload. Lists become arrays, and the inputs section is always produced
 * even when the old one is absent.
 */
using System.Linq;
using FMProXml.fmx201401;

namespace FMProXml.fmx201402
{
    public static class SetupExtensions
    {
        public static Setup Convert(this FMProXml.fmx201401.Setup objOld)
        {
            // A null setup is not guarded here, so the first property read throws
            // NullReferenceException and callers must pass a non-null object. NutrientSetup and
            // Inputs are single objects, while the rest are lists.
            return new Setup {
              Units = objOld.Units.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , UnitConversions = objOld.UnitConversions.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , NutrientSetup = objOld.NutrientSetup.Convert()
              , Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Contacts = objOld.Contacts.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Crops = objOld.Crops.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Equipment = objOld.Equipment.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Labour = objOld.Labour.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Level1Land = objOld.Level1Land.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Level2Land = objOld.Level2Land.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Inputs = objOld.Inputs.Convert()
            };
        }

        /// <summary>
        /// A null Inputs on the old setup converts as an empty one. Each of the five input
        /// lists becomes an empty array when missing.
        /// </summary>
        public static Inputs Convert(this FMProXml.fmx201401.Inputs objOld)
        {
            // Replacing the argument instead of returning early lets one path below serve both
            // cases, with the fresh object's lists going through the same EmptyIfNull reads.
            if (objOld == null) objOld = new FMProXml.fmx201401.Inputs();
            // Element order is kept, and each element maps through its own Convert overload.
            return new Inputs {
              Seeds = objOld.Seeds.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Fertilizers = objOld.Fertilizers.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Manure = objOld.Manure.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , Pesticides = objOld.Pesticides.EmptyIfNull().Select(x => x.Convert()).ToArray()
              , OtherInputs = objOld.OtherInputs.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }
    }
}
