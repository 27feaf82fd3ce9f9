/*
 * Copies an fmx201501 environment reading into the fmx201502 type. Measured values and notes are
 * assigned as they are, while each unit field goes through the Convert overload matching its type.
 */
namespace FMProXml.fmx201502
{
    public static class EnvironmentExtensions
    {
        public static Environment Convert(this fmx201501.Environment objOld)
        {
            // A null source gives a null result instead of an empty Environment, so absent
            // readings stay absent.
            if (objOld == null) return null;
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
                Notes = objOld.Notes
            };
        }
    }
}
