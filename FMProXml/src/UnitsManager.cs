/*
 * Converts quantities between the units defined in the model's setup and uses those conversions to
 * compute harvest and operation costs, storage, fertilizer and manure amounts, irrigation rates
 * and totals, and pesticide rates. Every conversion goes through Convert, which multiplies by a
 * factor looked up in the setup's UnitConversions list by exact from/to abbreviation pair. Callers
 * pass abbreviations; GetUnit resolves them to UnitType objects, and each calculation branches on
 * the resolved kinds (area, time, weight, volume, distance). Crossing between weight and volume
 * uses a ratio held in the data: a harvest weight's Value or a liquid's SpecificGravity. Unhandled
 * unit combinations, abbreviations missing from the setup and conversion pairs with no row all
 * feed zero into the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProXml
{
    public class UnitsManager
    {
        /// <summary>
        /// Model whose Setup supplies both the unit list and the conversion table; each lookup
        /// enumerates it on every call.
        /// </summary>
        private FieldManagerPRO mobjModel;

        public UnitsManager(FieldManagerPRO objModel)
        {
            mobjModel = objModel;
        }

        /// <summary>
        /// Gets unit by abbreviation
        /// </summary>
        /// <param name="strAbbreviation">Unit abbreviation</param>
        /// <returns>Unit object</returns>
        public UnitType GetUnit(string strAbbreviation)
        {
            // Exact, case-sensitive match on Abbreviation; the first match wins, and null is
            // returned when none matches, which makes every later "is" test false.
            return (mobjModel.Setup.Units.FirstOrDefault(x => x.Abbreviation == strAbbreviation));
        }

        /// <summary>
        /// Gets unit of hour
        /// </summary>
        /// <returns>Unit object</returns>
        private UnitType GetHourUnit()
        {
            // Matched by English or French name, not abbreviation; the irrigation methods read
            // Abbreviation from these results directly, so the setup must hold units with one of
            // each pair of names.
            return (mobjModel.Setup.Units.FirstOrDefault(x => x.Name == "Hour" || x.Name == "Heure"));
        }

        /// <summary>
        /// Gets unit of foot
        /// </summary>
        /// <returns>Unit object</returns>
        private UnitType GetFootUnit()
        {
            return (mobjModel.Setup.Units.FirstOrDefault(x => x.Name == "Foot" || x.Name == "Pied"));
        }

        /// <summary>
        /// Gets unit of square foot
        /// </summary>
        /// <returns>Unit object</returns>
        private UnitType GetFoot2Unit()
        {
            return (mobjModel.Setup.Units.FirstOrDefault(x => x.Name == "Square foot" || x.Name == "Pied carré"));
        }

        /// <summary>
        /// Gets unit of cubic foot
        /// </summary>
        /// <returns>Unit object</returns>
        private UnitType GetFoot3Unit()
        {
            return (mobjModel.Setup.Units.FirstOrDefault(x => x.Name == "Cubic foot" || x.Name == "Pied cubique"));
        }

        /// <summary>
        /// Converts value from one unit to another
        /// </summary>
        /// <param name="decValue">Value to be converted</param>
        /// <param name="strUnitFrom">Abbreviation for unit of value to be converted</param>
        /// <param name="strUnitTo">Abbreviation for unit that should be return</param>
        /// <returns>Converted value</returns>
        public decimal Convert(decimal decValue, string strUnitFrom, string strUnitTo)
        {
            // If the table holds a row from A to B with factor 0.5, Convert(8, "A", "B") returns
            // 4; with no such row it returns 0.
            return (decValue * Factor(strUnitFrom, strUnitTo));
        }

        /// <summary>
        /// Converts factor from one unit to another
        /// </summary>
        /// <param name="strUnitFrom">Abbreviation for unit of value to be converted</param>
        /// <param name="strUnitTo">Abbreviation for unit that should be return</param>
        /// <returns>Converted factor</returns>
        private decimal Factor(string strUnitFrom, string strUnitTo)
        {
            // Identical abbreviations give 1 without needing a table row, so converting a unit to
            // itself works even when the table is empty.
            if (strUnitFrom == strUnitTo) return 1m;

            // Only this exact direction is searched; a row from B to A is not inverted to answer a
            // request from A to B.
            UnitConversion objConversion = mobjModel.Setup.UnitConversions.FirstOrDefault(x => x.UnitFrom == strUnitFrom && x.UnitTo == strUnitTo);
            // A missing pair yields factor 0, which zeroes every product it enters instead of
            // raising an error.
            if (objConversion == null) return 0m;
            
            return (objConversion.ConversionFactor);
        }

        /// <summary>
        /// Get the harvest cost
        /// </summary>
        /// <param name="objHarvestWeight"></param>
        /// <param name="decUnitCost"></param>
        /// <param name="strUnitCostUnit"></param>
        /// <param name="decArea"></param>
        /// <param name="strAreaUnit"></param>
        /// <param name="decDuration"></param>
        /// <param name="strDurationUnit"></param>
        /// <param name="decAmount"></param>
        /// <param name="strAmountUnit"></param>
        /// <returns></returns>
        public decimal GetHarvestCost(HarvestWeight objHarvestWeight, decimal decUnitCost, string strUnitCostUnit, decimal decArea, string strAreaUnit, decimal decDuration, string strDurationUnit, decimal decAmount, string strAmountUnit)
        {
            // The kind of the unit-cost unit decides which quantity is priced: area for area
            // costs, duration for time costs, amount for weight and volume costs.
            UnitType objUnit = GetUnit(strUnitCostUnit);
            UnitType tmpUnit;
            decimal decCost = 0;
            decimal convert1 = 0;
            decimal convert2 = 0;

            if (objUnit is AreaType)
            {
                convert1 = Convert(1, strAreaUnit, strUnitCostUnit); //convert area to unit cost unit
                // Cost is unit cost × quantity × factor from the quantity's unit to the cost unit;
                // 3 per area unit over an area of 10 with factor 1 gives 30.
                decCost = (decUnitCost * decArea) * convert1;
            }
            else if (objUnit is TimeType)
            {
                convert1 = Convert(1, strDurationUnit, strUnitCostUnit); //convert duration to unit cost unit
                decCost = (decUnitCost * decDuration) * convert1;
            }
            else if (objUnit is WeightType)
            {
                tmpUnit = GetUnit(strAmountUnit);
                if (tmpUnit is WeightType)
                {
                    convert1 = Convert(1, strAmountUnit, strUnitCostUnit); //convert amount unit to unit cost unit
                    decCost = (decUnitCost * decAmount) * convert1;
                }
                else if (tmpUnit is VolumeType)
                {
                    // Value is used as Unit1 (weight) per Unit2 (volume): the amount is moved into
                    // Unit2, scaled by Value into Unit1, then into the cost unit. Cost 2, amount
                    // 10, Value 25 and both factors 1 give 2 × 10 × 25 = 500.
                    convert1 = Convert(1, objHarvestWeight.Unit1.Item.Value, strUnitCostUnit); //convert harvest weight unit 1 to unit cost unit
                    convert2 = Convert(1, strAmountUnit, objHarvestWeight.Unit2.Item.Value); //convert amount unit to harvest weight unit 2
                    decCost = decUnitCost * decAmount * objHarvestWeight.Value * convert1 * convert2;
                }
            }
            else if (objUnit is VolumeType)
            {
                tmpUnit = GetUnit(strAmountUnit);
                if (tmpUnit is VolumeType)
                {
                    convert1 = Convert(1, strAmountUnit, strUnitCostUnit); //convert amount unit to unit cost unit
                    decCost = (decUnitCost * decAmount) * convert1;
                }
                else if (tmpUnit is WeightType)
                {
                    // The reverse crossing divides by Value: the weight amount moves into Unit1,
                    // division by Value gives Unit2 volume, then the cost unit applies.
                    convert1 = Convert(1, objHarvestWeight.Unit2.Item.Value, strUnitCostUnit); //convert harvest weight unit 2 to unit cost unit
                    convert2 = Convert(1, strAmountUnit, objHarvestWeight.Unit1.Item.Value); //convert amount unit to harvest weight unit 1
                    // A Value of 0 gives cost 0 instead of a decimal DivideByZeroException.
                    if (objHarvestWeight.Value == 0)
                    {
                        decCost = 0;
                    }
                    else
                    {
                        decCost = (decUnitCost * decAmount) * (1 / objHarvestWeight.Value) * convert1 * convert2;
                    }
                }
            }
            // An unknown cost unit, or one of another kind, leaves cost at 0. Math.Round on
            // decimal rounds midpoints to even, so 1.23445 becomes 1.2344.
            return (System.Math.Round(decCost, 4));
        }

        /// <summary>
        /// Get the operation cost
        /// </summary>
        /// <param name="decUnitCost"></param>
        /// <param name="strUnitCostUnit"></param>
        /// <param name="decArea"></param>
        /// <param name="strAreaUnit"></param>
        /// <param name="decDuration"></param>
        /// <param name="strDurationUnit"></param>
        /// <returns></returns>
        public decimal GetOperationCost(decimal decUnitCost, string strUnitCostUnit, decimal decArea, string strAreaUnit, decimal decDuration, string strDurationUnit)
        {
            decimal decCost = 0;
            decimal decConvert = 0;
            UnitType objUnit = GetUnit(strUnitCostUnit);
            
            // Same area and time rules as GetHarvestCost; weight, volume, distance or unknown cost
            // units give 0.
            if (objUnit is AreaType)
            {
                decConvert = Convert(1, strAreaUnit, strUnitCostUnit); //convert area to unit cost unit
                decCost = (decUnitCost * decArea) * decConvert;
            }
            else if (objUnit is TimeType)
            {
                decConvert = Convert(1, strDurationUnit, strUnitCostUnit); //convert duration to unit cost unit
                decCost = (decUnitCost * decDuration) * decConvert;
            }
            else
            {
                decCost = 0;
            }
            return (System.Math.Round(decCost, 4));
        }

        /// <summary>
        /// Converts amounts/quantities to pounds or kilograms if original unit is volume and the result isn't.
        /// Or vice versa
        /// </summary>
        /// <param name="strUnit"></param>
        /// <param name="decAmount"></param>
        /// <param name="strAmountUnit"></param>
        /// <param name="objHarvestWeight"></param>
        /// <returns></returns>
        public decimal GetStorageAmount(string strUnit, decimal decAmount, string strAmountUnit, HarvestWeight objHarvestWeight)
        {
            decimal decAmountForUnits = 0;
            decimal decConvert1 = 0;
            decimal decConvert2 = 0;
            // Result is expressed in strUnit; same-kind units convert directly, and weight/volume
            // crossings use the harvest weight ratio as GetHarvestCost does, but without rounding.
            UnitType objNewUnit = GetUnit(strUnit);
            UnitType objOldUnit = GetUnit(strAmountUnit);

            if (objNewUnit is WeightType)
            {
                if (objOldUnit is WeightType)
                {
                    decAmountForUnits = Convert(decAmount, strAmountUnit, strUnit);
                }
                else if (objOldUnit is VolumeType)
                {
                    decConvert1 = Convert(1, objHarvestWeight.Unit1.Item.Value, strUnit);
                    decConvert2 = Convert(1, strAmountUnit, objHarvestWeight.Unit2.Item.Value);

                    // 10 volume units at Value 25 with both factors 1 give 250 weight units.
                    decAmountForUnits = decAmount * objHarvestWeight.Value * decConvert1 * decConvert2;
                }
            }
            else if (objNewUnit is VolumeType)
            {
                if (objOldUnit is VolumeType)
                {
                    decAmountForUnits = Convert(decAmount, strAmountUnit, strUnit);
                }
                else if (objOldUnit is WeightType)
                {
                    decConvert1 = Convert(1, objHarvestWeight.Unit2.Item.Value, strUnit);
                    decConvert2 = Convert(1, strAmountUnit, objHarvestWeight.Unit1.Item.Value);
                    // A Value of 0 returns 0 instead of dividing.
                    if (objHarvestWeight.Value == 0)
                    {
                        decAmountForUnits = 0;
                    }
                    else
                    {
                        decAmountForUnits = decAmount * (1 / objHarvestWeight.Value) * decConvert1 * decConvert2;
                    }
                }
            }

            // Other combinations, including area, time, distance or unknown units, return 0.
            return decAmountForUnits;
        }

        /// <summary>
        /// Get the actual amount of fertilizer used
        /// </summary>
        /// <param name="decAmount"></param>
        /// <param name="strAmountUnit"></param>
        /// <param name="objFertilizerAndCropYear"></param>
        /// <returns></returns>
        public decimal GetFertilizerAmount(decimal decAmount, string strAmountUnit, FertilizerAndCropYear objFertilizerAndCropYear)
        {
            decimal decAmountForUnits = 0;
            decimal decConvert1 = 0;
            decimal decConvert2 = 0;

            // First throws when no fertilizer in the setup has this name key, so the reference
            // must resolve; a matched fertilizer with a null IsLiquid cannot cross between weight
            // and volume.
            IsLiquid objIsLiquid = (from f in mobjModel.Setup.Inputs.Fertilizers where f.FertilizerNameKey == objFertilizerAndCropYear.FertilizerNameRef select f.IsLiquid).First();
            UnitType objOldUnit = GetUnit(strAmountUnit);
            // The target is the fertilizer's unit-cost unit, so the amount comes back in the unit
            // its cost is priced in.
            UnitType objNewUnit = GetUnit(objFertilizerAndCropYear.UnitCostUnit.Item.Value);

            if (objNewUnit is WeightType)
            {
                if (objOldUnit is WeightType)
                {
                    decAmountForUnits = Convert(decAmount, strAmountUnit, objFertilizerAndCropYear.UnitCostUnit.Item.Value);
                }
                else if (objOldUnit is VolumeType && objIsLiquid != null)
                {
                    // SpecificGravity is used as SpecificGravityUnit1 (weight) per
                    // SpecificGravityUnit2 (volume): the volume amount moves into Unit2, gravity
                    // turns it into Unit1, then it moves to the cost unit. 4 volume units at
                    // gravity 1.2 with both factors 1 give 4.8.
                    decConvert1 = Convert(1, strAmountUnit, objIsLiquid.SpecificGravityUnit2.Item.Value);
                    decConvert2 = Convert(1, objIsLiquid.SpecificGravityUnit1.Item.Value, objFertilizerAndCropYear.UnitCostUnit.Item.Value);

                    decAmountForUnits = decAmount * objIsLiquid.SpecificGravity * decConvert1 * decConvert2;
                }
            }
            else if (objNewUnit is VolumeType)
            {
                if (objOldUnit is VolumeType)
                {
                    decAmountForUnits = Convert(decAmount, strAmountUnit, objFertilizerAndCropYear.UnitCostUnit.Item.Value);
                }
                else if (objOldUnit is WeightType && objIsLiquid != null)
                {
                    decConvert1 = Convert(1, strAmountUnit, objIsLiquid.SpecificGravityUnit1.Item.Value);
                    decConvert2 = Convert(1, objIsLiquid.SpecificGravityUnit2.Item.Value, objFertilizerAndCropYear.UnitCostUnit.Item.Value);
                    // A zero gravity returns 0 instead of dividing.
                    if (objIsLiquid.SpecificGravity == 0)
                    {
                        decAmountForUnits = 0;
                    }
                    else
                    {
                        decAmountForUnits = decAmount * (1 / objIsLiquid.SpecificGravity) * decConvert1 * decConvert2;
                    }
                }
            }

            // Unhandled pairs, and weight/volume crossings for non-liquids, return 0.
            return decAmountForUnits;
        }

        /// <summary>
        /// Converts amounts/quantities to pounds or kilograms if original unit is volume and the result isn't.
        /// Or vice versa
        /// </summary>
        /// <param name="objFertilizer"></param>
        /// <param name="decAmount"></param>
        /// <param name="strUnitFrom"></param>
        /// <param name="strUnitTo"></param>
        /// <returns></returns>
        public decimal GetFertilizerAmount(FMProXml.fmx201701.Fertilizer objFertilizer, decimal decAmount, string strUnitFrom, string strUnitTo)
        {
            decimal decAmountForUnits = 0;
            decimal decConvert1 = 0;
            decimal decConvert2 = 0;

            // Same calculation as the other overload, but the fertilizer and target unit are
            // passed in, so no name-key lookup is done.
            IsLiquid objIsLiquid = objFertilizer.IsLiquid;
            UnitType objOldUnit = GetUnit(strUnitFrom);
            UnitType objNewUnit = GetUnit(strUnitTo);

            if (objNewUnit is WeightType)
            {
                if (objOldUnit is WeightType)
                {
                    decAmountForUnits = Convert(decAmount, strUnitFrom, strUnitTo);
                }
                else if (objOldUnit is VolumeType && objIsLiquid != null)
                {
                    decConvert1 = Convert(1, strUnitFrom, objIsLiquid.SpecificGravityUnit2.Item.Value);
                    decConvert2 = Convert(1, objIsLiquid.SpecificGravityUnit1.Item.Value, strUnitTo);

                    decAmountForUnits = decAmount * objIsLiquid.SpecificGravity * decConvert1 * decConvert2;
                }
            }
            else if (objNewUnit is VolumeType)
            {
                if (objOldUnit is VolumeType)
                {
                    decAmountForUnits = Convert(decAmount, strUnitFrom, strUnitTo);
                }
                else if (objOldUnit is WeightType && objIsLiquid != null)
                {
                    decConvert1 = Convert(1, strUnitFrom, objIsLiquid.SpecificGravityUnit1.Item.Value);
                    decConvert2 = Convert(1, objIsLiquid.SpecificGravityUnit2.Item.Value, strUnitTo);
                    if (objIsLiquid.SpecificGravity == 0)
                    {
                        decAmountForUnits = 0;
                    }
                    else
                    {
                        // Weight 6 at gravity 1.5 with both factors 1 gives 4 volume units.
                        decAmountForUnits = decAmount * (1 / objIsLiquid.SpecificGravity) * decConvert1 * decConvert2;
                    }
                }
            }
            return decAmountForUnits;
        }

        /// <summary>
        /// Get the actual amount of manure used
        /// </summary>
        /// <param name="decAmount"></param>
        /// <param name="strAmountUnit"></param>
        /// <param name="objManureAndCropYear"></param>
        /// <returns></returns>
        public decimal GetManureAmount(decimal decAmount, string strAmountUnit, ManureAndCropYear objManureAndCropYear)
        {
            decimal decAmountForUnits = 0;
            decimal decConvert1 = 0;
            decimal decConvert2 = 0;

            // Mirrors GetFertilizerAmount, resolving the manure by name key in the setup's Manure
            // list; First throws when none matches.
            IsLiquid objIsLiquid = (from m in mobjModel.Setup.Inputs.Manure where m.ManureNameKey == objManureAndCropYear.ManureNameRef select m.IsLiquid).First();
            UnitType objOldUnit = GetUnit(strAmountUnit);
            UnitType objNewUnit = GetUnit(objManureAndCropYear.UnitCostUnit.Item.Value);

            if (objNewUnit is WeightType)
            {
                if (objOldUnit is WeightType)
                {
                    decAmountForUnits = Convert(decAmount, strAmountUnit, objManureAndCropYear.UnitCostUnit.Item.Value);
                }
                else if (objOldUnit is VolumeType && objIsLiquid != null)
                {
                    decConvert1 = Convert(1, strAmountUnit, objIsLiquid.SpecificGravityUnit2.Item.Value);
                    decConvert2 = Convert(1, objIsLiquid.SpecificGravityUnit1.Item.Value, objManureAndCropYear.UnitCostUnit.Item.Value);

                    decAmountForUnits = decAmount * objIsLiquid.SpecificGravity * decConvert1 * decConvert2;
                }
            }
            else if (objNewUnit is VolumeType)
            {
                if (objOldUnit is VolumeType)
                {
                    decAmountForUnits = Convert(decAmount, strAmountUnit, objManureAndCropYear.UnitCostUnit.Item.Value);
                }
                else if (objOldUnit is WeightType && objIsLiquid != null)
                {
                    decConvert1 = Convert(1, strAmountUnit, objIsLiquid.SpecificGravityUnit1.Item.Value);
                    decConvert2 = Convert(1, objIsLiquid.SpecificGravityUnit2.Item.Value, objManureAndCropYear.UnitCostUnit.Item.Value);
                    if (objIsLiquid.SpecificGravity == 0)
                    {
                        decAmountForUnits = 0;
                    }
                    else
                    {
                        // Inverse of the weight branch: division by gravity turns weight into
                        // volume.
                        decAmountForUnits = decAmount * (1 / objIsLiquid.SpecificGravity) * decConvert1 * decConvert2;
                    }
                }
            }

            return decAmountForUnits;
        }

        /// <summary>
        /// Converts amounts/quantities to pounds or kilograms if original unit is volume and the result isn't.
        /// Or vice versa
        /// </summary>
        /// <param name="objManure"></param>
        /// <param name="decAmount"></param>
        /// <param name="strUnitFrom"></param>
        /// <param name="strUnitTo"></param>
        /// <returns></returns>
        public decimal GetManureAmount(FMProXml.fmx201701.Manure objManure, decimal decAmount, string strUnitFrom, string strUnitTo)
        {
            decimal decAmountForUnits = 0;
            decimal decConvert1 = 0;
            decimal decConvert2 = 0;

            // Same calculation as the other manure overload, with the manure and target unit
            // passed in directly.
            IsLiquid objIsLiquid = objManure.IsLiquid;
            UnitType objOldUnit = GetUnit(strUnitFrom);
            UnitType objNewUnit = GetUnit(strUnitTo);

            if (objNewUnit is WeightType)
            {
                if (objOldUnit is WeightType)
                {
                    decAmountForUnits = Convert(decAmount, strUnitFrom, strUnitTo);
                }
                else if (objOldUnit is VolumeType && objIsLiquid != null)
                {
                    decConvert1 = Convert(1, strUnitFrom, objIsLiquid.SpecificGravityUnit2.Item.Value);
                    decConvert2 = Convert(1, objIsLiquid.SpecificGravityUnit1.Item.Value, strUnitTo);

                    decAmountForUnits = decAmount * objIsLiquid.SpecificGravity * decConvert1 * decConvert2;
                }
            }
            else if (objNewUnit is VolumeType)
            {
                if (objOldUnit is VolumeType)
                {
                    decAmountForUnits = Convert(decAmount, strUnitFrom, strUnitTo);
                }
                else if (objOldUnit is WeightType && objIsLiquid != null)
                {
                    decConvert1 = Convert(1, strUnitFrom, objIsLiquid.SpecificGravityUnit1.Item.Value);
                    decConvert2 = Convert(1, objIsLiquid.SpecificGravityUnit2.Item.Value, strUnitTo);
                    if (objIsLiquid.SpecificGravity == 0)
                    {
                        decAmountForUnits = 0;
                    }
                    else
                    {
                        decAmountForUnits = decAmount * (1 / objIsLiquid.SpecificGravity) * decConvert1 * decConvert2;
                    }
                }
            }
            return decAmountForUnits;
        }

        /// <summary>
        /// Gets irrigation rate from specified parameters.
        /// </summary>
        /// <param name="decTotal">Total</param>
        /// <param name="strTotalUnit">Total unit</param>
        /// <param name="strRateNumeratorUnit">Irrigation rate numerator unit</param>
        /// <param name="strRateDenominatorUnit">Irrigation rate denominator unit</param>
        /// <param name="decArea">Total area</param>
        /// <param name="strAreaUnit">Total area unit</param>
        /// <param name="decDuration">Total time</param>
        /// <returns>Irrigation rate</returns>
        public decimal GetIrrigationRate(decimal decTotal, string strTotalUnit, string strRateNumeratorUnit, string strRateDenominatorUnit, decimal decArea, string strAreaUnit, decimal decDuration)
        {
            decimal decResult = 0;
            UnitType objRateNumeratorUnit = GetUnit(strRateNumeratorUnit);
            UnitType objRateDenominatorUnit = GetUnit(strRateDenominatorUnit);

            // Unknown rate units or an empty total unit give 0 at once, before any conversion is
            // attempted.
            if (objRateNumeratorUnit == null || objRateDenominatorUnit == null || strTotalUnit.Length == 0) return 0;

            // Duration is taken in hours: the hour-to-denominator factor turns it into the rate's
            // time unit, and the numerator factor rescales into the total unit. Total 15 over
            // duration 3 with factors 1 gives rate 5.
            if (objRateNumeratorUnit is VolumeType && objRateDenominatorUnit is TimeType)
            {
                decimal decConvert1 = Convert(1, strRateNumeratorUnit, strTotalUnit);
                decimal decConvert2 = Convert(1, GetHourUnit().Abbreviation, strRateDenominatorUnit);

                // A zero product, including one caused by a missing conversion row, leaves the
                // result at 0 instead of dividing.
                if (decConvert2 * decDuration * decConvert1 != 0)
                    decResult = decTotal / (decConvert2 * decDuration * decConvert1);
            }
            else if (objRateNumeratorUnit is VolumeType && objRateDenominatorUnit is AreaType)
            {
                decimal decConvert1 = Convert(1, strRateNumeratorUnit, strTotalUnit);
                decimal decConvert2 = Convert(1, strAreaUnit, strRateDenominatorUnit);

                if (decArea * decConvert2 * decConvert1 != 0)
                    decResult = decTotal / (decArea * decConvert2 * decConvert1);
            }
            else if (objRateNumeratorUnit is DistanceType && objRateDenominatorUnit is TimeType)
            {
                // Distance rates are depths: depth in feet times area in square feet gives cubic
                // feet, which the third factor turns into the total unit.
                decimal decConvert1 = Convert(1, strRateNumeratorUnit, GetFootUnit().Abbreviation);
                decimal decConvert2 = Convert(1, strAreaUnit, GetFoot2Unit().Abbreviation);
                decimal decConvert3 = Convert(1, GetFoot3Unit().Abbreviation, strTotalUnit);
                decimal decConvert4 = Convert(1, GetHourUnit().Abbreviation, strRateDenominatorUnit);

                if (decConvert4 * decDuration * decArea * decConvert1 * decConvert2 * decConvert3 != 0)
                    decResult = decTotal / (decConvert4 * decDuration * decArea * decConvert1 * decConvert2 * decConvert3);
            }
            else if (objRateNumeratorUnit is DistanceType && objRateDenominatorUnit is AreaType)
            {
                decimal decConvert1 = Convert(1, strRateNumeratorUnit, GetFootUnit().Abbreviation);
                decimal decConvert2 = Convert(1, strAreaUnit, GetFoot2Unit().Abbreviation);
                decimal decConvert3 = Convert(1, GetFoot3Unit().Abbreviation, strTotalUnit);
                // The area is also re-expressed in the rate's denominator unit, so the rate is per
                // that area unit.
                decimal decConvert4 = Convert(1, strAreaUnit, strRateDenominatorUnit);

                if (decArea * decConvert4 * decConvert1 * decConvert2 * decConvert3 != 0)
                    decResult = decTotal / (decArea * decConvert4 * decConvert1 * decConvert2 * decConvert3);
            }

            // Other type pairs, such as weight numerators, return 0.
            return decResult;
        }

        /// <summary>
        /// Gets irrigation total from specified parameters.
        /// </summary>
        /// <param name="decRate">Irrigation rate</param>
        /// <param name="strRateNumeratorUnit">Irrigation rate numerator unit</param>
        /// <param name="strRateDenominatorUnit">Irrigation rate denominator unit</param>
        /// <param name="strTotalUnit">Total unit</param>
        /// <param name="decArea">Total area</param>
        /// <param name="strAreaUnit">Total area unit</param>
        /// <param name="decDuration">Total time</param>
        /// <returns>Irrigation total</returns>
        public decimal GetIrrigationTotal(decimal decRate, string strRateNumeratorUnit, string strRateDenominatorUnit, string strTotalUnit, decimal decArea, string strAreaUnit, decimal decDuration)
        {
            decimal decResult = 0;
            UnitType objRateNumeratorUnit = GetUnit(strRateNumeratorUnit);
            UnitType objRateDenominatorUnit = GetUnit(strRateDenominatorUnit);

            if (objRateNumeratorUnit == null || objRateDenominatorUnit == null || strTotalUnit.Length == 0) return 0;

            // Each branch multiplies by the same product that GetIrrigationRate divides by, so the
            // two are inverses for equal units, area and duration; rate 5 over duration 3 with
            // factors 1 gives 15.
            if (objRateNumeratorUnit is VolumeType && objRateDenominatorUnit is TimeType)
            {
                decimal decConvert1 = Convert(1, strRateNumeratorUnit, strTotalUnit);
                decimal decConvert2 = Convert(1, GetHourUnit().Abbreviation, strRateDenominatorUnit);

                decResult = decRate * decConvert2 * decDuration * decConvert1;
            }
            else if (objRateNumeratorUnit is VolumeType && objRateDenominatorUnit is AreaType)
            {
                decimal decConvert1 = Convert(1, strRateNumeratorUnit, strTotalUnit);
                decimal decConvert2 = Convert(1, strAreaUnit, strRateDenominatorUnit);

                decResult = decRate * decArea * decConvert2 * decConvert1;
            }
            else if (objRateNumeratorUnit is DistanceType && objRateDenominatorUnit is TimeType)
            {
                decimal decConvert1 = Convert(1, strRateNumeratorUnit, GetFootUnit().Abbreviation);
                decimal decConvert2 = Convert(1, strAreaUnit, GetFoot2Unit().Abbreviation);
                decimal decConvert3 = Convert(1, GetFoot3Unit().Abbreviation, strTotalUnit);
                decimal decConvert4 = Convert(1, GetHourUnit().Abbreviation, strRateDenominatorUnit);

                // A depth rate of 0.5 per hour for 2 hours on area 100 with all factors 1 gives
                // 100.
                decResult = decRate * decConvert4 * decDuration * decArea * decConvert1 * decConvert2 * decConvert3;
            }
            else if (objRateNumeratorUnit is DistanceType && objRateDenominatorUnit is AreaType)
            {
                decimal decConvert1 = Convert(1, strRateNumeratorUnit, GetFootUnit().Abbreviation);
                decimal decConvert2 = Convert(1, strAreaUnit, GetFoot2Unit().Abbreviation);
                decimal decConvert3 = Convert(1, GetFoot3Unit().Abbreviation, strTotalUnit);
                decimal decConvert4 = Convert(1, strAreaUnit, strRateDenominatorUnit);

                decResult = decRate * decArea * decConvert4 * decConvert1 * decConvert2 * decConvert3;
            }

            return decResult;
        }

        /// <summary>
        /// Calculates pesticide application rate
        /// </summary>
        /// <param name="objPesticide">Pesticide object</param>
        /// <param name="strAreaUnit">Unit of area to be used for an application</param>
        /// <returns>Pesticide application rate</returns>
        public decimal CalculateDefaultPesticideRatePerArea(Pesticide objPesticide, string strAreaUnit)
        {
            decimal decConversionFactor;

            // With no per-unit item there is nothing to convert against, so the rate is 0.
            if (objPesticide.Item == null)
            {
                decConversionFactor = 0;
            }
            else if (objPesticide.Item is AnyWeightVolumeOtherOrArea)
            {
                // The factor counts how many of the pesticide's own area units make one
                // application area unit; any Item other than AnyWeightVolumeOtherOrArea is cast as
                // AnyArea.
                decConversionFactor = Convert(1, strAreaUnit, ((AnyWeightVolumeOtherOrArea)objPesticide.Item).Item.Value);
            }
            else 
            {
                decConversionFactor = Convert(1, strAreaUnit, ((AnyArea)objPesticide.Item).Item.Value);
            }

            // A null default rate counts as 0. Default 2 per pesticide area unit, with one
            // application unit equal to 2.5 of those, gives 5.
            decimal decPesticideApplicationRate = objPesticide.DefaultApplicationRate.GetValueOrDefault(0) * decConversionFactor;
            return (decPesticideApplicationRate);
        }
    }
}
