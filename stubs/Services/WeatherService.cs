// Stand-in for the weather service that WeatherManager (002) calls: answers the
// geolookup/conditions request for a latitude,longitude with the current readings of the nearest
// station in weather.xml of the data folder; a key other than the file's, or a query that is not
// two numbers, gets the service's error answer.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

namespace Stubs.Services
{
	public class WeatherService
	{
		public const string Path = "/api";
		readonly XElement stations;

		public WeatherService(string dataFolder)
		{
			stations = XElement.Load(System.IO.Path.Combine(dataFolder, "weather.xml"));
		}

		public IResult Handle(string key, string query)
		{
			string[] latLon = query.EndsWith(".xml") ? query.Substring(0, query.Length - 4).Split(',') : new string[0];
			double lat = 0, lon = 0;
			XElement answer;
			if (key != (string)stations.Attribute("key"))
				answer = Error("keynotfound", "this key does not exist");
			else if (latLon.Length != 2 || !double.TryParse(latLon[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
				|| !double.TryParse(latLon[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lon))
				answer = Error("querynotfound", "No cities match your search query");
			else
				answer = Conditions(stations.Elements("station").OrderBy(s => Distance(lat, lon, (double)s.Attribute("lat"), (double)s.Attribute("lon"))).First());
			return Results.Text(answer.ToString(), "text/xml", System.Text.Encoding.UTF8);
		}

		static XElement Error(string type, string description)
		{
			return new XElement("response", new XElement("version", "0.1"),
				new XElement("error", new XElement("type", type), new XElement("description", description)));
		}

		static XElement Conditions(XElement s)
		{
			double tempC = (double)s.Attribute("temp_c"), dewC = (double)s.Attribute("dewpoint_c");
			double windKph = (double)s.Attribute("wind_kph"), gustKph = (double)s.Attribute("wind_gust_kph"), visKm = (double)s.Attribute("visibility_km");
			Func<double, string> f = v => Math.Round(v, 1).ToString(CultureInfo.InvariantCulture);
			return new XElement("response", new XElement("version", "0.1"),
				new XElement("location", new XElement("city", (string)s.Attribute("city")), new XElement("lat", (string)s.Attribute("lat")), new XElement("lon", (string)s.Attribute("lon"))),
				new XElement("current_observation",
					new XElement("station_id", (string)s.Attribute("id")),
					new XElement("observation_time", "Last Updated on " + (string)s.Attribute("observed")),
					new XElement("weather", (string)s.Attribute("weather")),
					new XElement("temp_f", f(tempC * 9 / 5 + 32)),
					new XElement("temp_c", f(tempC)),
					new XElement("relative_humidity", (string)s.Attribute("relative_humidity") + "%"),
					new XElement("wind_dir", (string)s.Attribute("wind_dir")),
					new XElement("wind_mph", f(windKph / 1.609344)),
					new XElement("wind_gust_mph", f(gustKph / 1.609344)),
					new XElement("wind_kph", f(windKph)),
					new XElement("wind_gust_kph", f(gustKph)),
					new XElement("pressure_mb", (string)s.Attribute("pressure_mb")),
					new XElement("dewpoint_string", Math.Round(dewC * 9 / 5 + 32) + " F (" + Math.Round(dewC) + " C)"),
					new XElement("visibility_mi", f(visKm / 1.609344)),
					new XElement("visibility_km", f(visKm))));
		}

		static double Distance(double lat1, double lon1, double lat2, double lon2)
		{
			double r = Math.PI / 180;
			double a = Math.Pow(Math.Sin((lat2 - lat1) * r / 2), 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Pow(Math.Sin((lon2 - lon1) * r / 2), 2);
			return Math.Asin(Math.Sqrt(a));
		}
	}
}
