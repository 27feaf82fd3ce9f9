/*
 * Converts pesticide definitions and their per-crop-year cost records from fmx201503 to fmx201601.
 * A null input gives null.
 */
namespace FMProXml.fmx201601
{
    public static class PesticideExtensions
    {
        /// <summary>
        /// Type and the three unit fields go through their own Convert overloads. The other values,
        /// including the insert flag pair, are copied unchanged.
        /// </summary>
        public static Pesticide Convert(this fmx201503.Pesticide objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // ActiveIngredient1 to ActiveIngredient4 are not read from objOld. They are set to
            // string.Empty, so the new object never holds null for them.
            var obj = new Pesticide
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
                // defaults
                ActiveIngredient1 = string.Empty,
                ActiveIngredient2 = string.Empty,
                ActiveIngredient3 = string.Empty,
                ActiveIngredient4 = string.Empty
            };
            return obj;
        }

        /// <summary>
        /// Item is the only field that goes through a nested Convert. PesticideNameRef and UnitCost
        /// are copied unchanged.
        /// </summary>
        public static PesticideAndCropYear Convert(this fmx201503.PesticideAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var obj = new PesticideAndCropYear
            {
                PesticideNameRef = objOld.PesticideNameRef,
                UnitCost = objOld.UnitCost,
                Item = objOld.Item.Convert()
            };
            return obj;
        }
    }
}
