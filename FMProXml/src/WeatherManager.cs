/*
 * Fetches current observed conditions for a latitude and longitude from the Wunderground web API
 * as XML and copies selected elements, as strings, into a WeatherActuals object. GetWeather builds
 * the request URL from environment settings and the coordinates, and ParseWeatherXML downloads,
 * parses and maps the reply. Any failure along the way yields null instead of an exception.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Linq;

namespace FMProXml
{
    public static class WeatherManager
    {
        /// <summary>
        /// Gets weather from Wunderground.com
        /// </summary>
        /// <param name="strLatitude"></param>
        /// <param name="strLongitude"></param>
        /// <returns></returns>
        public static WeatherActuals GetWeather(string strLatitude, string strLongitude)
        {
            // Environment variables override the key and base URL; each built-in value is used
            // only when its variable is unset, not when it is set but empty.
            string api_key = System.Environment.GetEnvironmentVariable("FMPRO_WEATHER_KEY") ?? "YOUR_WUNDERGROUND_API_KEY";
            string api_url = System.Environment.GetEnvironmentVariable("FMPRO_WEATHER_URL") ?? "http://api.wunderground.com/api/";
            // Coordinates are appended exactly as given, comma-separated, with no encoding or
            // validation.
            return ParseWeatherXML(api_url + api_key + "/geolookup/conditions/q/" + strLatitude + "," + strLongitude + ".xml");
        }

        /// <summary>
        /// Parses weather from Wunderground.com XML Data
        /// </summary>
        /// <param name="input_xml"></param>
        /// <returns></returns>
        private static WeatherActuals ParseWeatherXML(string input_xml)
        {
            string strObservedTime = "";
            string strDescription = "";
            string strTempF = "";
            string strTempC = "";
            string strRelativeHumidity = "";
            string strWindDirection = "";
            string strWindMPH = "";
            string strWindKPH = "";
            string strPressureMB = "";
            string strDewpointString = "";
            string strVisibilityKM = "";
            string strVisibilityMI = "";
            string strWindGustMPH = "";
            string strWindGustKPH = "";

            try
            {
                WebClient client = new WebClient();
                // Despite its name, input_xml holds the URL to download, not XML text.
                string content = client.DownloadString(input_xml);
                XmlReader reader = XmlReader.Create(new StringReader(content));
                XElement xmlTree = XElement.Load(reader);
                // Each element must occur exactly once: a missing one makes SingleOrDefault return
                // null so reading Value throws, and a duplicate makes SingleOrDefault throw; both
                // end in the catch below.
                strDescription = xmlTree.Descendants("weather").SingleOrDefault().Value;
                strObservedTime = xmlTree.Descendants("observation_time").SingleOrDefault().Value;
                strTempF = xmlTree.Descendants("temp_f").SingleOrDefault().Value;
                strTempC = xmlTree.Descendants("temp_c").SingleOrDefault().Value;
                strWindDirection = xmlTree.Descendants("wind_dir").SingleOrDefault().Value;
                strRelativeHumidity = xmlTree.Descendants("relative_humidity").SingleOrDefault().Value;
                strWindMPH = xmlTree.Descendants("wind_mph").SingleOrDefault().Value;
                strWindGustMPH = xmlTree.Descendants("wind_gust_mph").SingleOrDefault().Value;
                strWindKPH = xmlTree.Descendants("wind_kph").SingleOrDefault().Value;
                strWindGustKPH = xmlTree.Descendants("wind_gust_kph").SingleOrDefault().Value;
                strPressureMB = xmlTree.Descendants("pressure_mb").SingleOrDefault().Value;
                strDewpointString = xmlTree.Descendants("dewpoint_string").SingleOrDefault().Value;
                strVisibilityKM = xmlTree.Descendants("visibility_km").SingleOrDefault().Value;
                strVisibilityMI = xmlTree.Descendants("visibility_mi").SingleOrDefault().Value;

                // Values are copied unchanged as text, so a temperature such as "21.3" stays a
                // string.
                WeatherActuals objResult = new WeatherActuals();
                objResult.Observed_Time = strObservedTime;
                objResult.Weather_Description = strDescription;
                objResult.Temp_F = strTempF;
                objResult.Temp_C = strTempC;
                objResult.Relative_Humidity = strRelativeHumidity;
                objResult.Wind_Direction = strWindDirection;
                objResult.Wind_MPH = strWindMPH;
                objResult.Wind_KPH = strWindKPH;
                objResult.WindGust_KPH = strWindGustKPH;
                objResult.WindGust_MPH = strWindGustMPH;
                objResult.Pressure_MB = strPressureMB;
                objResult.Visibility_KM = strVisibilityKM;
                objResult.Visibility_MI = strVisibilityMI;
                objResult.Dewpoint_string = strDewpointString;

                reader.Close();
                return objResult;
            }
            catch { return null; }
        }

        /// <summary>
        /// Plain data holder; each field holds the raw text of the matching reply element,
        /// unparsed.
        /// </summary>
        public class WeatherActuals
        {
            public string Observed_Time;
            public string Weather_Description;
            public string Temp_F;
            public string Temp_C;
            public string Relative_Humidity;
            public string Wind_Direction;
            public string Wind_MPH;
            public string Wind_KPH;
            public string Pressure_MB;
            public string Dewpoint_string;
            public string Visibility_KM;
            public string Visibility_MI;
            public string WindGust_KPH;
            public string WindGust_MPH;
        }
    }
}
