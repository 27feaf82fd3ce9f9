/*
 * Converts pesticide definitions and their per-crop-year entries to the 201503 schema. Most fields
 * copy straight across, and the type and unit fields go through their own Convert extensions.
 */
using System;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{

    public static class PesticideExtensions
    {
        public static Pesticide Convert(this fmx201502.Pesticide objOld)
        {
            if (objOld == null) return null;
            // The four active-ingredient fields have no source in the old object and are always
            // set to empty strings rather than left null.
            return new Pesticide
            {
                RowID = objOld.RowID,
                PesticideNameKey = objOld.PesticideNameKey,
                Type = objOld.Type.Convert(),
                Group = objOld.Group,
                ReEntryInterval = objOld.ReEntryInterval,
                ReEntryIntervalUnit = objOld.ReEntryIntervalUnit.Convert(),
                PreHarvestInterval = objOld.PreHarvestInterval,
                PreHarvestIntervalUnit = objOld.PreHarvestIntervalUnit.Convert(),
                PCPNo = objOld.PCPNo,
                IsOrganic = objOld.IsOrganic,
                DefaultApplicationRate = objOld.DefaultApplicationRate,
                DefaultApplicationRateAreaUnit = objOld.DefaultApplicationRateAreaUnit.Convert(),
                Notes = objOld.Notes,
                GISColour = objOld.GISColour,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                ActiveIngredient1 = string.Empty,
                ActiveIngredient2 = string.Empty,
                ActiveIngredient3 = string.Empty,
                ActiveIngredient4 = string.Empty,
            };
        }

        public static PesticideAndCropYear Convert(this fmx201502.PesticideAndCropYear objOld)
        {
            if (objOld == null) return null;
            // Item is converted by its own extension, while the name reference and unit cost are
            // copied unchanged.
            return new PesticideAndCropYear
            {
                PesticideNameRef = objOld.PesticideNameRef,
                UnitCost = objOld.UnitCost,
                Item = objOld.Item.Convert(),
            };
        }
    }
}
