/*
 * Copies the weather and soil readings of an fmx201602 environment record into the fmx201701 type.
 * Measurements are copied unchanged and only their unit fields pass through Convert, so no value
 * is rescaled; a null record returns null.
 */
using System;
using FMProXml.fmx201602;
using FMProXml.fmx201701;
using System.Text;

namespace FMProXml.fmx201701
{
    public static class EnvironmentExtensions
    {
        public static Environment Convert(this FMProXml.fmx201602.Environment objOld)
        {
            if (objOld == null) { return null; }
            var obj = new Environment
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
                Notes = objOld.Notes
            };
            return obj;
        }
    }
}
