// Hosts the stand-ins of the cloud service, the web service and the weather service on 127.0.0.1.
// The data folder keeps their state; files missing there are first copied from seed/.
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Stubs.Services
{
	public class ServiceHost
	{
		WebApplication app;

		public string Start(int port, string dataFolder)
		{
			Directory.CreateDirectory(dataFolder);
			foreach (string seed in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "seed")))
			{
				string target = Path.Combine(dataFolder, Path.GetFileName(seed));
				if (!File.Exists(target))
					File.Copy(seed, target);
			}
			var builder = WebApplication.CreateSlimBuilder();
			builder.Logging.ClearProviders();
			builder.WebHost.UseUrls("http://127.0.0.1:" + port);
			app = builder.Build();
			app.Map(CloudService.Path, new CloudService(dataFolder).Handle);
			app.MapPost(WebService.Path, new WebService(dataFolder).Handle);
			app.MapGet(WeatherService.Path + "/{key}/geolookup/conditions/q/{query}", new WeatherService(dataFolder).Handle);
			app.StartAsync().GetAwaiter().GetResult();
			return app.Urls.First();
		}

		public void WaitForShutdown()
		{
			app.WaitForShutdown();
		}

		public void Stop()
		{
			app.StopAsync().GetAwaiter().GetResult();
		}
	}
}
