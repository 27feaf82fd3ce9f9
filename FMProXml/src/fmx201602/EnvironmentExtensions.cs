/*
 * Copies one fmx201601 environment record into a new fmx201602 Environment, returning null for a
 * null source. Measurements, direction, conditions and notes are copied as they are; each of the
 * four unit fields goes through its own Convert overload, so a reading and its unit travel as a
 * pair and no numeric value is rescaled here.
 */
using System;
using System.Text;

namespace FMProXml.fmx201602
{
    public static class EnvironmentExtensions
    {
        public static Environment Convert(this fmx201601.Environment objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new Environment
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

            return objNew;
        }
    }
}
