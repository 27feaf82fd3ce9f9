/*
 * Copies an fmx201302 Environment into a new fmx201303 Environment. Each measurement keeps its
 * Specified flag, and the four unit fields are converted through UnitExtensions.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class EnvironmentExtensions
    {
        /// <summary>
        /// Each value and its Specified flag must be copied together, because the XML serializer
        /// writes an optional value type only when its flag is true. A value copied without its
        /// flag would drop out of the output. WindDirection, SoilConditions and Notes have no flag
        /// here and are copied directly.
        /// </summary>
        public static fmx201303.Environment Convert(this fmx201302.Environment objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.Environment()
            {
                AirTemperature = objOld.AirTemperature,
                AirTemperatureSpecified = objOld.AirTemperatureSpecified,
                AirTemperatureUnit = UnitExtensions.Convert(objOld.AirTemperatureUnit),
                RelativeHumidity = objOld.RelativeHumidity,
                RelativeHumiditySpecified = objOld.RelativeHumiditySpecified,
                WindSpeed = objOld.WindSpeed,
                WindSpeedSpecified = objOld.WindSpeedSpecified,
                WindSpeedUnit = UnitExtensions.Convert(objOld.WindSpeedUnit),
                WindDirection = objOld.WindDirection,
                SoilTemperature = objOld.SoilTemperature,
                SoilTemperatureSpecified = objOld.SoilTemperatureSpecified,
                SoilTemperatureUnit = UnitExtensions.Convert(objOld.SoilTemperatureUnit),
                SoilMoisture = objOld.SoilMoisture,
                SoilMoistureSpecified = objOld.SoilMoistureSpecified,
                SoilMoistureDepth = objOld.SoilMoistureDepth,
                SoilMoistureDepthSpecified = objOld.SoilMoistureDepthSpecified,
                SoilMoistureDepthUnit = UnitExtensions.Convert(objOld.SoilMoistureDepthUnit),
                SoilConditions = objOld.SoilConditions,
                Notes = objOld.Notes, 
            };
        }
    }
}
