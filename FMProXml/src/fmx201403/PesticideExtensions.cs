/*
 * Converts fmx201402 pesticides and their per-crop-year records into fmx201403 objects, keeping
 * the Trim methods separate from the converters. The pesticide converter also moves the day counts
 * into interval fields, whose unit it looks up in the supplied unit list.
 */
using System.Text;

namespace FMProXml.fmx201403
{
    public static class PesticideExtensions
    {
        public static Pesticide Convert(this fmx201402.Pesticide objOld, UnitType[] lstUnits)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new Pesticide();
            objNew.RowID = objOld.RowID;
            objNew.PesticideNameKey = objOld.PesticideNameKey;
            objNew.Type = objOld.Type.Convert();
            objNew.Group = objOld.Group;
            // DaysToReEntry and DaysToHarvest become ReEntryInterval and PreHarvestInterval. Both
            // interval units are set to the time unit found by the "day" or "jour" abbreviation in
            // lstUnits, even when the interval itself is null.
            objNew.ReEntryInterval = objOld.DaysToReEntry == null ? null : (objOld.DaysToReEntry);
            objNew.ReEntryIntervalUnit = lstUnits.GetAnyTimeByAbbreviation("day", "jour");
            objNew.PreHarvestInterval = objOld.DaysToHarvest == null ? null : (objOld.DaysToHarvest);
            objNew.PreHarvestIntervalUnit = lstUnits.GetAnyTimeByAbbreviation("day", "jour");
            objNew.PCPNo = objOld.PCPNo;
            objNew.IsOrganic = objOld.IsOrganic;
            objNew.DefaultApplicationRate = objOld.DefaultApplicationRate;
            objNew.DefaultApplicationRateAreaUnit = objOld.DefaultApplicationRateAreaUnit.Convert();
            objNew.Notes = objOld.Notes;
            objNew.GISColour = objOld.GISColour;
            objNew.insert = objOld.insert;
            objNew.insertSpecified = objOld.insertSpecified;

            // No Trim is applied here, unlike the pest and pest-control converters, so the Trim
            // overloads below must be called separately.
            return objNew;
        }

        public static PesticideAndCropYear Convert(this fmx201402.PesticideAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new PesticideAndCropYear();
            objNew.PesticideNameRef = objOld.PesticideNameRef;
            objNew.UnitCost = objOld.UnitCost;
            // Item goes through its own Convert extension.
            objNew.Item = objOld.Item.Convert();
            return objNew;
        }

        /// <summary>
        /// Only the string fields are trimmed, in place; numeric, unit and type fields are left
        /// alone.
        /// </summary>
        public static void Trim(this fmx201403.Pesticide obj)
        {
            if (obj == null) { return; }
            obj.RowID = obj.RowID.TrimString();
            obj.PesticideNameKey = obj.PesticideNameKey.TrimString();
            obj.Group = obj.Group.TrimString();
            obj.PCPNo = obj.PCPNo.TrimString();
            obj.Notes = obj.Notes.TrimString();
        }

        public static void Trim(this fmx201403.PesticideAndCropYear obj)
        {
            if (obj == null) { return; }
            obj.PesticideNameRef = obj.PesticideNameRef.TrimString();
        }
    }
}
