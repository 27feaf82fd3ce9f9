/*
 * Converts 201502 fertilizer data to 201503: the fertilizer definition, its liquid properties, its
 * nutrient percentages and its per-crop-year cost entry. Fertilizer.Convert drives the nested
 * steps, calling Convert on IsLiquid and on each nutrient in FertilizerNutrients;
 * FertilizerAndCropYear is converted on its own. Each overload here returns null for null input.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace FMProXml.fmx201503
{
    /// <summary>
    /// The extension methods used to convert from 201502 to the current schema
    /// </summary>
    public static class FertilizerExtensions
    {
        public static Fertilizer Convert(this fmx201502.Fertilizer objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // The nutrient list passes through EmptyIfNull, then Select and ToArray, so the result
            // holds a new array rather than the old one, and a null nutrient entry comes out as a
            // null entry. insert and insertSpecified are copied together so the XmlSerializer
            // presence flag keeps matching its value.
            return new Fertilizer
            {
                RowID = objOld.RowID,
                FertilizerNameKey = objOld.FertilizerNameKey,
                IsLiquid = objOld.IsLiquid.Convert(),
                IsOrganic = objOld.IsOrganic,
                Notes = objOld.Notes,
                GISColour = objOld.GISColour,
                FertilizerNutrients = objOld.FertilizerNutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
            };            
        }

        /// <summary>
        /// SpecificGravity is copied unchanged, and its two unit fields are converted separately.
        /// </summary>
        public static IsLiquid Convert(this fmx201502.IsLiquid objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new IsLiquid
            {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = objOld.SpecificGravityUnit1.Convert(),
                SpecificGravityUnit2 = objOld.SpecificGravityUnit2.Convert(),
            };            
        }

        /// <summary>
        /// Carries over the name reference, the unit cost as a plain number, and the converted cost
        /// unit.
        /// </summary>
        public static FertilizerAndCropYear Convert(this fmx201502.FertilizerAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new FertilizerAndCropYear
            {
                FertilizerNameRef = objOld.FertilizerNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert(),
            };            
        }

        /// <summary>
        /// Percent is copied without normalising, so a nutrient at 46 stays at 46 even if the
        /// percentages do not total 100.
        /// </summary>
        public static FertilizerNutrient Convert(this fmx201502.FertilizerNutrient objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new FertilizerNutrient
            {
                FertilizerNutrientNameRef = objOld.FertilizerNutrientNameRef,
                Percent = objOld.Percent,
            };            
        }

    }
}
