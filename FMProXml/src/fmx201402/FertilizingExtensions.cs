/*
 * Converts an fmx 2014-01 Fertilizing operation and its fertilizer entries to fmx 2014-02. The
 * outer Convert copies the setting, method and notes fields and rebuilds the Fertilizers array by
 * calling the element Convert in this class for each entry. That element converter copies the
 * reference, area, amount and lot number and converts the amount unit.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    #region Conversion
    /// <summary>
    /// Static and stateless; the two overloads differ only by their old parameter type.
    /// </summary>
    public static class FertilizingExtensions
    {
        #region Fertilizing

        /** <summary>
         * Converts Fertilizing to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.Fertilizing Convert(this fmx201401.Fertilizing objOld)
            {
                // A null old object returns null, so an absent optional Fertilizing stays absent.
                if(objOld == null)
                    return null; // because this class is nested and optional

                // Select keeps one output entry per input entry in the same order, and ToArray
                // gives the new object an array of its own.
                return new fmx201402.Fertilizing() {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Fertilizers = objOld.Fertilizers.EmptyIfNull().Select(x => {
                // The unqualified Convert resolves among this class's overloads, here the
                // FertilizingFertilizer one below. Its null guard turns a null entry into a null
                // entry rather than dropping it.
                return Convert(x);               
                }).ToArray()                   
             };                                                                                                    
            }

        #endregion
        #region FertilizingFertilizer

        /** <summary>
         * Converts FertilizingFertilizer to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.FertilizingFertilizer Convert(this fmx201401.FertilizingFertilizer objOld)
            {
                if(objOld == null)
                    return null; // because this class is nested and optional

                // Amount keeps the same number while AmountUnit is converted separately, so the
                // two fields must be handled together if either changes.
                return new fmx201402.FertilizingFertilizer() {
                FertilizerAndCropYearNameRef = objOld.FertilizerAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                LotNumber = objOld.LotNumber                   
                };
            }

        #endregion
    }

    #endregion
}
