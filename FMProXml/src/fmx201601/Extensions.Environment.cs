/*
 * Converts an Environment record to the fmx201601 model, returning null for null. Temperatures,
 * humidity, wind speed and direction, soil moisture values and free-text fields are copied
 * unchanged. The four unit fields each go through their own Convert overload, so the numbers keep
 * their meaning only if the unit mapping preserves it.
 */
namespace FMProXml.fmx201601
{
    public static class EnvironmentExtensions
    {
        public static Environment Convert(this fmx201503.Environment objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            Environment objNew = new Environment()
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

            return objNew;
        }
    }
}
