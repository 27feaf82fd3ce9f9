using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FMProXml;
using Xunit;

namespace FMPro.Tests.Services
{
	public class WebServiceTests
	{
		static Tuple<string, HelpManager.ErrorCode?> AskHelp(string culture, string screen)
		{
			string unused = StandIns.Url;
			// HelpManager answers through a callback, so a TaskCompletionSource turns it into a
			// task the test waits on for up to ten seconds.
			var answer = new TaskCompletionSource<Tuple<string, HelpManager.ErrorCode?>>();
			new HelpManager(new CultureInfo(culture), (url, err) => answer.SetResult(Tuple.Create(url, err))).GetHelpURLMobile(screen);
			Assert.True(answer.Task.Wait(10000));
			return answer.Task.Result;
		}

		[Fact]
		public void HelpRequestGetsTheAddressInTheCulturesLanguage()
		{
			// The surrounding spaces are expected to be dropped from the screen name, and fr-CA to
			// map to the 'fr' part of the path.
			var answer = AskHelp("fr-CA", " Fields ");
			Assert.Equal(HelpManager.ErrorCode.Success, answer.Item2);
			Assert.Equal(StandIns.Url + "/help/fr/3/Fields", answer.Item1);
		}

		[Fact]
		public void HelpRequestForAnUnknownScreenGivesItsCodeAndNoAddress()
		{
			var answer = AskHelp("en-CA", "no such screen");
			Assert.Equal(HelpManager.ErrorCode.InvalidScreen, answer.Item2);
			Assert.Equal("", answer.Item1);
		}

		[Fact]
		public void FeatureUsageReportReachesTheService()
		{
			string log = Path.Combine(StandIns.DataFolder, "usage.log");
			// A unique feature name ties the log line to this run; the loop polls every 100 ms for
			// up to ten seconds because the submission is not waited on.
			string feature = "Map" + Guid.NewGuid().ToString("N");
			new FeatureUsageManager().SubmitFeatureUsage(new Dictionary<string, string> { { feature, "3" } });
			for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).Contains(feature)); i++)
				Thread.Sleep(100);
			Assert.Contains(File.ReadAllLines(log), l => l.EndsWith("\t" + feature + "\t3"));
		}
	}
}
