// Serves the project's stand-in services on 127.0.0.1 until stopped (Ctrl-C or SIGTERM):
//   Services [port] [data folder]   (port also from FMPRO_SERVICES_PORT; defaults 8765 and ./data-run)
using System;

namespace Stubs.Services
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			int port = int.Parse(args.Length > 0 ? args[0] : System.Environment.GetEnvironmentVariable("FMPRO_SERVICES_PORT") ?? "8765");
			string dataFolder = args.Length > 1 ? args[1] : "data-run";
			var host = new ServiceHost();
			string url = host.Start(port, dataFolder);
			Console.WriteLine("cloud service:   FMPRO_CLOUD_URL=" + url + CloudService.Path);
			Console.WriteLine("web service:     FMPRO_WEBSERVICE_URL=" + url + WebService.Path);
			Console.WriteLine("weather service: FMPRO_WEATHER_URL=" + url + WeatherService.Path + "/");
			host.WaitForShutdown();
		}
	}
}
