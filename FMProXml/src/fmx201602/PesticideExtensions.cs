/*
 * Converts old-schema pesticides and their per-crop-year records into the new schema, returning
 * null for null input. The pesticide mapping copies most fields directly and converts its type and
 * both interval units through other overloads. The crop-year mapping copies the name reference and
 * unit cost and converts Item.
 */
using FMProXml.fmx201601;
using FMProXml.fmx201602;
using System;
using System.Text;
using Old = FMProXml.fmx201601;
using New = FMProXml.fmx201602;

namespace FMProXml.fmx201602
{
    public static class PesticideExtensions
    {
        public static New.Pesticide Convert(this Old.Pesticide objOld)
        {
            if (objOld == null) return null;

            return new New.Pesticide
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
                Item = objOld.DefaultApplicationRateAreaUnit.Convert(),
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
        public static New.PesticideAndCropYear Convert(this Old.PesticideAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new New.PesticideAndCropYear
            {
        PesticideNameRef = objOld.PesticideNameRef,
                        UnitCost = objOld.UnitCost,
                Item = objOld.Item.Convert(),
            };
        }
    }
}
