// Stand-in for the web service that FMProXml.WebService (002) posts its request documents to:
// answers a help lookup with the help addresses of the program's screen, and records a usage
// report in usage.log of the data folder. Each answer carries an ErrorCode (0 = success).
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

namespace Stubs.Services
{
	public class WebService
	{
		public const string Path = "/webservice";
		readonly string dataFolder;

		public WebService(string dataFolder)
		{
			this.dataFolder = dataFolder;
		}

		public async Task Handle(HttpContext context)
		{
			await (await Answer(context)).ExecuteAsync(context);
		}

		async Task<IResult> Answer(HttpContext context)
		{
			XElement request;
			try
			{
				request = XElement.Parse(await new StreamReader(context.Request.Body).ReadToEndAsync());
			}
			catch (System.Xml.XmlException)
			{
				return Results.BadRequest();
			}
			var answer = new XElement(request.Name.LocalName.Replace("Request", "") + "Response");
			if (request.Name == "HelpSystemLookupRequest")
			{
				string program = (string)request.Element("ProgramKey"), screen = (string)request.Element("ScreenKey") ?? "";
				string help = context.Request.Scheme + "://" + context.Request.Host + "/help/{0}/" + program + "/" + screen;
				if (program != "2" && program != "3")
					answer.Add(new XElement("ErrorCode", 13));
				else if (screen.Length == 0 || !screen.All(char.IsLetterOrDigit))
					answer.Add(new XElement("ErrorCode", 14));
				else
					answer.Add(new XElement("ErrorCode", 0), new XElement("EnglishURL", string.Format(help, "en")), new XElement("FrenchURL", string.Format(help, "fr")));
			}
			else if (request.Name.LocalName.EndsWith("UsageStats"))
			{
				lock (this)
					File.AppendAllLines(System.IO.Path.Combine(dataFolder, "usage.log"),
						request.Elements().Select(x => DateTime.UtcNow.ToString("o") + "\t" + x.Name.LocalName + "\t" + x.Value));
				answer.Add(new XElement("ErrorCode", 0));
			}
			else
				return Results.BadRequest();
			return Results.Text(answer.ToString(), "text/xml", System.Text.Encoding.UTF8);
		}
	}
}
