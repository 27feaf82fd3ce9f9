/*
 * Copies a 201502 Environment record into a new 201503 Environment. Numeric, direction and
 * free-text fields pass through unchanged, and each unit field goes through the Convert overload
 * chosen by that field's type. A null input returns null, so callers can convert an optional
 * element without checking first.
 */
using System;
using System.Xml.Serialization;

namespace FMProXml.fmx201503
{
    /// <summary>
    /// The extension methods used to convert from 201502 to the current schema
    /// </summary>
    public static class EnvironmentExtensions
    {
        public static Environment Convert(this fmx201502.Environment objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Measurements are copied as they are and no unit arithmetic happens here, so a value
            // of 20 in the old record stays 20 beside its converted unit.
            return new Environment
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
