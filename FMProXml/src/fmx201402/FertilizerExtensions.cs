using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    #region Conversion
    /// <summary>
    /// Fertilizer lists go through EmptyIfNull, so a missing list in the old document becomes an
    /// empty array here, not null.
    /// </summary>
    public static class FertilizerExtensions
    {
        #region Fertilizer

        /** <summary>
         * Converts Fertilizer to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.Fertilizer Convert(this fmx201401.Fertilizer objOld)
            {
                if(objOld == null)
                    return null; // because this class is nested and optional

                return new fmx201402.Fertilizer() {
                FertilizerNameKey = objOld.FertilizerNameKey,
                IsLiquid = Convert(objOld.IsLiquid), // Union of: FertilizerIsLiquid, Type: FertilizerIsLiquid
                IsOrganic = objOld.IsOrganic,
                Notes = objOld.Notes,
                GISColour = objOld.GISColour,
                FertilizerNutrients = objOld.FertilizerNutrients.EmptyIfNull().Select(x => {
                return Convert(x);               
                }).ToArray(),
                insert = objOld.local,
                insertSpecified = objOld.localSpecified                   
                };
            }

        #endregion
        #region FertilizerIsLiquid

        /** <summary>
         * Converts FertilizerIsLiquid to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.FertilizerIsLiquid Convert(this fmx201401.FertilizerIsLiquid objOld)
            {
                if(objOld == null)
                    return null; // because this class is nested and optional

                return new fmx201402.FertilizerIsLiquid() {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = objOld.SpecificGravityUnit1.Convert(),
                SpecificGravityUnit2 = objOld.SpecificGravityUnit2.Convert()                   
                };
            }

        #endregion
        #region FertilizerAndCropYear

        /** <summary>
         * Converts FertilizerAndCropYear to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.FertilizerAndCropYear Convert(this fmx201401.FertilizerAndCropYear objOld)
            {
                if(objOld == null)
                    return null; // because this class is nested and optional

                return new fmx201402.FertilizerAndCropYear() {
                FertilizerNameRef = objOld.FertilizerNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()                   
                };
            }

        #endregion
        #region FertilizerNutrient

        /** <summary>
         * Converts FertilizerNutrient to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.FertilizerNutrient Convert(this fmx201401.FertilizerNutrient objOld)
            {
                if(objOld == null)
                    return null; // because this class is nested and optional

                return new fmx201402.FertilizerNutrient() {
                FertilizerNutrientNameRef = objOld.FertilizerNutrientNameRef,
                Percent = objOld.Percent                   
                };
            }

        #endregion
    }

    #endregion
}
