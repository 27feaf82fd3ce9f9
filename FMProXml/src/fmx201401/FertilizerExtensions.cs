/*
 * Translates a fertilizer record from the fmx201303 schema into its fmx201401 form. The fixed
 * attributes and nutrient list are copied onto the new Fertilizer. The old per-year list is not
 * put on the result; it is handed, together with its owner, to the YearlySetup passed in, so that
 * state is shared with every other call using the same instance. Per-year entries are built by the
 * two-argument Convert, which needs the owning fertilizer because each entry takes the owner's key
 * as its name reference.
 */
using System;
using System.Linq;
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;

namespace FMProXml.fmx201401
{
    public static class FertilizerExtensions
    {
        public static RES.Fertilizer Convert(this YEF.Fertilizer objOld, RES.YearlySetup objPerYearSetup)
        {
            // A null fertilizer returns here, before the YearlySetup is touched, so nothing is
            // recorded for it.
            if (objOld == null)
                return null;

            RES.Fertilizer rObjNew;

            rObjNew = new RES.Fertilizer();
            rObjNew.FertilizerNameKey = objOld.FertilizerNameKey;
            // Goes through the FertilizerIsLiquid Convert below, which yields null when the old
            // IsLiquid element is null.
            rObjNew.IsLiquid = objOld.IsLiquid.Convert();
            rObjNew.IsOrganic = objOld.IsOrganic;
            rObjNew.Notes = objOld.Notes;
            // Order and length are kept; a null entry in the source list becomes a null entry
            // here, because the nutrient Convert returns null for null input.
            rObjNew.FertilizerNutrients = objOld.FertilizerNutrient.EmptyIfNull().Select(x => x.Convert()).ToArray();
            rObjNew.local = objOld.local;
            // localSpecified travels with local because XmlSerializer writes local only when its
            // Specified flag is true.
            rObjNew.localSpecified = objOld.localSpecified;

            //store the overridable attributes in the PerYear structure
            objPerYearSetup.AddFertilizer(objOld, objOld.FertilizerAndCropYear);

            return rObjNew;
        }

        public static RES.FertilizerIsLiquid Convert(this YEF.FertilizerIsLiquid objOld)
        {
            if (objOld == null)
                return null;

            return new RES.FertilizerIsLiquid
            {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = objOld.SpecificGravityUnit1.Convert(),
                SpecificGravityUnit2 = objOld.SpecificGravityUnit2.Convert()
            };
        }

        public static RES.FertilizerAndCropYear Convert(this YEF.FertilizerFertilizerAndCropYear objOld, YEF.Fertilizer objFertilizer)
        {
            if (objOld == null)
                return null;

            return new RES.FertilizerAndCropYear
            {
                FertilizerNameRef = objFertilizer.FertilizerNameKey,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };
        }

        public static RES.FertilizerNutrient Convert(this YEF.FertilizerFertilizerNutrient objOld)
        {
            if (objOld == null)
                return null;

            return new RES.FertilizerNutrient
            {
                FertilizerNutrientNameRef = objOld.FertilizerNutrientNameRef,
                Percent = objOld.Percent
            };
        }
    }
}
