/*
 * Converts pesticide definitions and their per-crop-year cost entries from fmx201401 to fmx201402.
 * Plain values are copied, while type, area unit and the purchase-and-application item go to their
 * own Convert overloads.
 */
using FMProXml.fmx201401;
namespace FMProXml.fmx201402
{
    public static class PesticideExtensions
    {
        public static Pesticide Convert(this FMProXml.fmx201401.Pesticide objOld)
        {
            if (objOld == null) return null;

            // The old local flag and its Specified companion become insert and insertSpecified.
            // They must move together, since XmlSerializer writes insert only when insertSpecified
            // is true.
            return new Pesticide {
              PesticideNameKey = objOld.PesticideNameKey
              , Type = objOld.Type.Convert()
              , Group = objOld.Group
              , DaysToReEntry = objOld.DaysToReEntry
              , DaysToHarvest = objOld.DaysToHarvest
              , PCPNo = objOld.PCPNo
              , IsOrganic = objOld.IsOrganic
              , DefaultApplicationRate = objOld.DefaultApplicationRate
              , DefaultApplicationRateAreaUnit = objOld.DefaultApplicationRateAreaUnit.Convert()
              , Notes = objOld.Notes
              , GISColour = objOld.GISColour
              , insert = objOld.local
              , insertSpecified = objOld.localSpecified
            };
        }

        public static PesticideAndCropYear Convert(this FMProXml.fmx201401.PesticideAndCropYear objOld)
        {
            if (objOld == null) return null;

            // Item goes to the Convert overload for its type, which for a purchase-and-application
            // value chooses the subtype conversion at run time.
            return new PesticideAndCropYear {
              PesticideNameRef = objOld.PesticideNameRef
              , UnitCost = objOld.UnitCost
              , Item = objOld.Item.Convert()
            };
        }
    }
}
