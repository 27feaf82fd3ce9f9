/*
 * Converts a level-1 land entry from fmx201303 to fmx201401. The key, identifier, notes and local
 * flag go on the new object, while the per-year list goes with its owner into the shared
 * YearlySetup. The two-argument Convert builds a per-year entry holding the area figures and item,
 * named by the owner's key.
 */
using System;
using FMProXml;
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;

namespace FMProXml.fmx201401
{
    public static class Level1LandExtensions
    {
        public static RES.Level1Land Convert(this YEF.Level1Land objOld, RES.YearlySetup objPerYearSetup)
        {
            // Returns before the YearlySetup is touched, so a null entry leaves no per-year data
            // behind.
            if (objOld == null)
                return null;

            RES.Level1Land rObjNew = new RES.Level1Land();

            rObjNew.Level1LandNameKey = objOld.Level1LandNameKey;
            rObjNew.Identifier = objOld.Identifier;
            rObjNew.Notes = objOld.Notes;
            rObjNew.local = objOld.local;
            rObjNew.localSpecified = objOld.localSpecified;

            //store the overridable attributes in the PerYear structure
            objPerYearSetup.AddLevel1Land(objOld, objOld.Level1LandAndCropYear);

            return rObjNew;
        }

        public static RES.Level1LandAndCropYear Convert(this YEF.Level1LandLevel1LandAndCropYear objOld, YEF.Level1Land objLevel1Land)
        {
            if (objOld == null)
                return null;

            return new RES.Level1LandAndCropYear
            {
                Level1LandNameRef = objLevel1Land.Level1LandNameKey,
                TotalArea = objOld.TotalArea,
                TotalAreaUnit = objOld.TotalAreaUnit.Convert(),
                CultivatedArea = objOld.CultivatedArea, 
                Item = objOld.Item.Convert(objOld.ItemElementName)
            };
        }
    }
}
