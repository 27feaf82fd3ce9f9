/*
 * Copies an fmx201402.Environment into a new fmx201403.Environment. Numeric values are copied as
 * they are, and each of the four unit fields goes through its own Convert overload. The result is
 * trimmed before it is returned, and a null source gives null.
 */
using System;
using System.Text;

namespace FMProXml.fmx201403
{
  public static class EnvironmentExtensions
  {
    public static Environment Convert(this fmx201402.Environment objOld)
    {
      Environment objNew;

      if (objOld == null)
        return null;

      objNew = new Environment();
      objNew.AirTemperature = objOld.AirTemperature;
      objNew.AirTemperatureUnit = objOld.AirTemperatureUnit.Convert();
      objNew.RelativeHumidity = objOld.RelativeHumidity;
      objNew.WindSpeed = objOld.WindSpeed;
      objNew.WindSpeedUnit = objOld.WindSpeedUnit.Convert();
      objNew.WindDirection = objOld.WindDirection;
      objNew.SoilTemperature = objOld.SoilTemperature;
      objNew.SoilTemperatureUnit = objOld.SoilTemperatureUnit.Convert();
      objNew.SoilMoisture = objOld.SoilMoisture;
      objNew.SoilMoistureDepth = objOld.SoilMoistureDepth;
      objNew.SoilMoistureDepthUnit = objOld.SoilMoistureDepthUnit.Convert();
      objNew.SoilConditions = objOld.SoilConditions;
      objNew.Notes = objOld.Notes;

      objNew.Trim();
      return objNew;
    }

    /// <summary>
    /// Only WindDirection, SoilConditions and Notes are trimmed; the remaining members are left
    /// exactly as copied or converted.
    /// </summary>
    public static void Trim(this Environment obj)
    {
      if (obj == null)
        return;
      obj.WindDirection    = obj.WindDirection   .TrimString();
      obj.SoilConditions   = obj.SoilConditions  .TrimString();
      obj.Notes            = obj.Notes           .TrimString();
    }
  }
}
