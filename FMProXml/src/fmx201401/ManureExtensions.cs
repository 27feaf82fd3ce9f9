/*
 * Converts a manure entry and its parts from fmx201303 to fmx201401. Fixed details, the liquid
 * properties and nutrient percentages go on the new Manure, and the per-year list is recorded with
 * its owner in the shared YearlySetup. The two-argument Convert builds a per-year cost entry named
 * by the owning manure's key.
 */
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;
using System.Linq;

namespace FMProXml.fmx201401
{
	public static class ManureExtensions
	{
        public static RES.Manure Convert(this YEF.Manure objOld, RES.YearlySetup objPerYearSetup)
        {
            // Returns before the YearlySetup is touched, so nothing is recorded for a null manure.
            if (objOld == null)
                return null;

            RES.Manure rObjNew;

            rObjNew = new RES.Manure();
            rObjNew.ManureNameKey = objOld.ManureNameKey;
            rObjNew.Type = objOld.Type;
            rObjNew.Supplier = objOld.Supplier;
            // Yields null when the old IsLiquid element is null.
            rObjNew.IsLiquid = objOld.IsLiquid.Convert();
            rObjNew.DaysToHarvest = objOld.DaysToHarvest.AsInteger();
            rObjNew.Notes = objOld.Notes;
            // Null nutrient entries stay null in the array, since the nutrient Convert returns
            // null for null input.
            rObjNew.ManureNutrients = objOld.ManureNutrient.EmptyIfNull().Select(x => x.Convert()).ToArray();
            rObjNew.local = objOld.local;
            // Kept paired with local so XmlSerializer writes local only when it was set.
            rObjNew.localSpecified = objOld.localSpecified;

            //store the overridable attributes in the PerYear structure
            objPerYearSetup.AddManure(objOld, objOld.ManureAndCropYear);

            return rObjNew;
        }

        public static RES.ManureIsLiquid Convert(this YEF.ManureIsLiquid objOld)
        {
            if (objOld == null)
                return null;

            return new RES.ManureIsLiquid
            {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = objOld.SpecificGravityUnit1.Convert(),
                SpecificGravityUnit2 = objOld.SpecificGravityUnit2.Convert()
            };
        }

        public static RES.ManureAndCropYear Convert(this YEF.ManureManureAndCropYear objOld, YEF.Manure objManure)
        {
            if (objOld == null)
                return null;

            return new RES.ManureAndCropYear
            {
                ManureNameRef = objManure.ManureNameKey,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };
        }

        public static RES.ManureNutrient Convert(this YEF.ManureManureNutrient objOld)
        {
            if (objOld == null)
                return null;

            return new RES.ManureNutrient
            {
                ManureNutrientNameRef = objOld.ManureNutrientNameRef,
                Percent = objOld.Percent
            };
        }
	}
}
