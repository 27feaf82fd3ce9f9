/*
 * Copies an fmx201403 Environment reading into a new fmx201501 Environment, and returns null for a
 * null input so that optional readings pass straight through. Numeric and text values are assigned
 * unchanged. Each of the four unit fields goes through the Convert overload chosen by its own
 * type.
 */
namespace FMProXml.fmx201501
{
    using System;
    using System.Text;

    public static class EnvironmentExtensions
    {
        public static Environment Convert(this fmx201403.Environment objOld)
        {
            if (objOld == null)
                return null;
            return new Environment()
            {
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
                Notes = objOld.Notes,
            };
        }
    }
}
