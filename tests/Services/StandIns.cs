using System;
using System.IO;
using Stubs.Services;

namespace FMPro.Tests.Services
{
	// Starts the stand-in services once for the test run, in a fresh data folder, and points the
	// settings at them.
	public static class StandIns
	{
		public static readonly string DataFolder = Path.Combine(Path.GetTempPath(), "standins-" + Guid.NewGuid().ToString("N"));
		public static readonly string Url = Start();

		static string Start()
		{
			string url = new ServiceHost().Start(0, DataFolder);
			System.Environment.SetEnvironmentVariable("FMPRO_CLOUD_URL", url + CloudService.Path);
			System.Environment.SetEnvironmentVariable("FMPRO_WEBSERVICE_URL", url + WebService.Path);
			System.Environment.SetEnvironmentVariable("FMPRO_WEATHER_URL", url + WeatherService.Path + "/");
			System.Environment.SetEnvironmentVariable("FMPRO_WEATHER_KEY", "LOCALWEATHERKEY");
			return url;
		}
	}
}
