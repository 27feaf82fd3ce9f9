// Stand-in for the farm cloud service that LorlemexCloudServices (001) calls: one address, the
// action in the parameter a. It keeps accounts and each account's farms with their farm files in
// cloud.xml of the data folder, and writes the password-recovery mail it would send to mail/.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

namespace Stubs.Services
{
	public class CloudService
	{
		public const string Path = "/fieldsync/rplus";
		readonly string dataFolder;
		readonly string file;

		public CloudService(string dataFolder)
		{
			this.dataFolder = dataFolder;
			file = System.IO.Path.Combine(dataFolder, "cloud.xml");
		}

		public async Task Handle(HttpContext context)
		{
			IFormCollection form = context.Request.HasFormContentType ? await context.Request.ReadFormAsync() : null;
			Func<string, string> arg = name => form != null && form.ContainsKey(name) ? form[name].ToString() : context.Request.Query[name].ToString();
			int status;
			string body;
			lock (this)
			{
				XDocument cloud = XDocument.Load(file);
				// A null body marks an answer that changed the accounts: they are saved before answering.
				status = Answer(cloud, arg, out body);
				if (status == 200 && body == null)
					cloud.Save(file);
			}
			context.Response.StatusCode = status;
			context.Response.ContentType = "text/xml; charset=utf-8";
			await context.Response.WriteAsync(body ?? "");
		}

		int Answer(XDocument cloud, Func<string, string> arg, out string body)
		{
			body = "";
			XElement account = cloud.Root.Elements("account").FirstOrDefault(x => (string)x.Attribute("user") == arg("u"));
			bool signedIn = account != null && (string)account.Attribute("password") == arg("p");
			XElement farm = account?.Elements("farm").FirstOrDefault(x => (string)x.Attribute("guid") == (arg("a") == "rf" ? arg("ns") : arg("pr")));
			switch (arg("a"))
			{
				case "cu":
					string user = arg("u2"), password = arg("p2");
					if (user.Length == 0 || password.Length == 0 || (user + password).Any(c => c <= ' ' || c > '~' || "<>&\"'".Contains(c)))
						return 403;
					if (cloud.Root.Elements("account").Any(x => string.Equals((string)x.Attribute("user"), user, StringComparison.OrdinalIgnoreCase)))
						return 412;
					cloud.Root.Add(new XElement("account", new XAttribute("user", user), new XAttribute("password", password)));
					body = null;
					return 200;
				case "lg":
					if (!signedIn)
						return 401;
					body = new XElement("agriconnexion", account.Elements("farm").Select(x => new XElement("pr",
						new XAttribute("n", (string)x.Attribute("guid")), new XAttribute("ferme", (string)x.Attribute("name")),
						new XAttribute("reception", (string)x.Attribute("uploaded"))))).ToString();
					return 200;
				case "m":
					if (!signedIn)
						return 401;
					if (farm == null)
						return 404;
					body = farm.Elements().First().ToString();
					return 200;
				case "um":
					if (!signedIn)
						return 401;
					if (farm == null)
						return 404;
					XElement fmx;
					try
					{
						fmx = XElement.Parse(arg("fmx"));
					}
					catch (System.Xml.XmlException)
					{
						return 400;
					}
					// The upload is taken in: the records it holds are synced, so their change marks go.
					fmx.DescendantsAndSelf().Attributes().Where(x => x.Name == "insert" || x.Name == "update").Remove();
					farm.ReplaceNodes(fmx);
					farm.SetAttributeValue("uploaded", DateTime.UtcNow.ToString("o"));
					body = null;
					return 200;
				case "lo":
					if (account == null)
						return 404;
					string mail = arg("ln") == "f"
						? "À : " + arg("u") + "\nVotre mot de passe : " + (string)account.Attribute("password") + "\n"
						: "To: " + arg("u") + "\nYour password: " + (string)account.Attribute("password") + "\n";
					Directory.CreateDirectory(System.IO.Path.Combine(dataFolder, "mail"));
					File.WriteAllText(System.IO.Path.Combine(dataFolder, "mail", arg("u") + ".txt"), mail);
					Console.Write(mail);
					return 200;
				case "ul":
					if (account == null || (string)account.Attribute("password") != arg("p2"))
						return 401;
					account.SetAttributeValue("password", arg("np"));
					body = null;
					return 200;
				case "rf":
					if (farm == null)
						return 404;
					DateTime since;
					if (!DateTime.TryParse(arg("dt"), CultureInfo.CurrentCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out since)
						&& !DateTime.TryParse(arg("dt"), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out since))
						return 400;
					DateTime uploaded = DateTime.Parse((string)farm.Attribute("uploaded"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
					body = new XElement("lorlemex", new XElement("rplusm_fmx", new XAttribute("new", uploaded.AddTicks(-(uploaded.Ticks % TimeSpan.TicksPerSecond)) > since ? "true" : "false"))).ToString();
					return 200;
			}
			return 400;
		}
	}
}
