/*
 * Converts an fmx 2014-01 Environment record into an fmx 2014-02 one, copying measured values
 * unchanged and running each unit field through its own Convert extension.
 */
using System;
using System.Text;

namespace FMProXml.fmx201402
{
    #region Conversion
    /// <summary>
    /// Holds only the Environment converter; it is static and keeps no state.
    /// </summary>
    public static class EnvironmentExtensions
    {
        #region Environment

        /** <summary>
         * Converts Environment to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.Environment Convert(this fmx201401.Environment objOld)
            {
                // A null old object returns null, so a missing optional Environment stays missing
                // instead of becoming an object full of default values.
                if(objOld == null)
                    return null; // because this class is nested and optional

                // Readings and notes are assigned as-is, so the numbers stay in the same units.
                // Only the unit fields change type, each through the Convert overload chosen by
                // its old type.
                return new fmx201402.Environment() {
                AirTemperature = objOld.AirTemperature,
                AirTemperatureUnit = objOld.AirTemperatureUnit.Convert(),
                RelativeHumidity = objOld.RelativeHumidity,
                WindSpeed = objOld.WindSpeed,
                WindSpeedUnit = objOld.WindSpeedUnit.Convert(),
                WindDirection = objOld.WindDirection,
                SoilTemperature = objOld.SoilTemperature,
                SoilTemperatureUnit = objOld.SoilTemperatureUnit.Convert(),
                SoilMoisture = objOld.SoilMoisture,
                SoilMoistureDepth = objOld.SoilMoistureDepth,
                SoilMoistureDepthUnit = objOld.SoilMoistureDepthUnit.Convert(),
                SoilConditions = objOld.SoilConditions,
                Notes = objOld.Notes                   
                };
            }

        #endregion
    }

    #endregion
}
