using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Xml.Linq;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using Xunit;

namespace FMPro.Tests.Services
{
	[Collection("Settings")]
	public class CloudServiceTests
	{
		const string User = "farmer@example.com";
		const string FirstFarm = "3f2b9c1e-6a54-4d0b-9e43-1c8a7d2e5f10";
		const string SecondFarm = "8d71e0a4-2c3f-4b5e-a6d9-0f4e3b2a1c97";

		static Credential NewAccount()
		{
			// A random eight-character prefix makes each run's account new, so sign-up is not
			// refused as already created by an earlier run.
			var cred = new Credential { username = "u" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com", password = "pw1" };
			Assert.False(LorlemexCloudServices.SignUp(true, cred.username, cred.password).Result.errorCode);
			return cred;
		}

		// Each test starts signed out, with no farm, as after a fresh install.
		public CloudServiceTests()
		{
			// Reading Url forces StandIns' static initialization, which starts the server and sets
			// the service addresses before any call is made.
			string unused = StandIns.Url;
			Settings.currentFarm = null;
			Settings.currentField = null;
			// A new empty dictionary lets the sign-up test assert that no farm names were added.
			Settings.farms = new System.Collections.Generic.Dictionary<string, string>();
			Settings.SetFarmGuid(null);
			Settings.fromLocal = false;
			Settings.FarmLastUpdate = null;
		}

		static XElement CloudFarm(string guid)
		{
			// Reloads the file on every call so each check sees what the latest upload wrote;
			// First throws if no farm has that guid.
			return XElement.Load(Path.Combine(StandIns.DataFolder, "cloud.xml")).Descendants("farm").First(f => (string)f.Attribute("guid") == guid);
		}

		[Fact]
		public void SignUpThenSignInFindsNoFarmForTheNewAccount()
		{
			var cred = NewAccount();
			var again = LorlemexCloudServices.SignUp(true, cred.username, "other").Result;
			Assert.True(again.errorCode);
			Assert.Equal(strings.Get("UserAlreadyCreated"), again.errorMessage);
			var list = LorlemexCloudServices.DownloadFarmList(true, cred).Result;
			Assert.True(list.errorCode);
			Assert.Equal(strings.Get("NoFarmError"), list.errorMessage);
			Assert.Empty(Settings.farms);
		}

		[Fact]
		public void SignInListsTheFarmsAndSelectsTheFirst()
		{
			var result = LorlemexCloudServices.DownloadFarmList(true, new Credential { username = User, password = "Semis2017" }).Result;
			Assert.False(result.errorCode, result.errorMessage);
			// The dictionary's order is not relied on: the names are sorted before comparing.
			Assert.Equal(new[] { "Ferme des Erables", "Ferme du Lac" }, Settings.farms.Values.OrderBy(v => v));
			Assert.Equal(FirstFarm, Settings.GetFarmGuid());
			Assert.Equal(2017, Settings.latestCropYear);
		}

		[Fact]
		public void WrongPasswordIsRefused()
		{
			var result = LorlemexCloudServices.DownloadFarmList(true, new Credential { username = User, password = "wrong" }).Result;
			Assert.True(result.errorCode);
			Assert.Equal(strings.Get("SignInError"), result.errorMessage);
			// A refused sign-in must leave no farm selected.
			Assert.Null(Settings.currentFarm);
		}

		[Fact]
		public void DownloadingAFarmSelectsIt()
		{
			var cred = new Credential { username = User, password = "Semis2017" };
			Assert.False(LorlemexCloudServices.DownloadFarmList(true, cred).Result.errorCode);
			var result = LorlemexCloudServices.DownloadFarm(SecondFarm, true, cred).Result;
			Assert.False(result.errorCode, result.errorMessage);
			Assert.Equal(SecondFarm, Settings.GetFarmGuid());
			Assert.Equal("Ferme du Lac", Settings.GetFarmName());
			Assert.Equal("Lakeside", Settings.currentField.Level2LandNameKey);
			// A download is expected to record FarmLastUpdate.
			Assert.NotNull(Settings.FarmLastUpdate);
		}
			static Credential Farmer()
		{
			var cred = new Credential { username = User, password = "Semis2017" };
			Assert.False(LorlemexCloudServices.DownloadFarmList(true, cred).Result.errorCode);
			return cred;
		}

		[Fact]
		public void RecordAddedLocallyReachesTheCloudAfterMergeAndUpload()
		{
			var cred = Farmer();
			Field field = Settings.currentFarm.CropYears.First(c => c.Year == 2017).Fields.First(f => f.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey);
			string rowId = Guid.NewGuid().ToString();
			// The new observation gets a fresh RowID to find it again in the cloud file, and the
			// insert flag that makes Changed report true.
			field.ObservationsOther = (field.ObservationsOther ?? new ObservationOther[0]).Concat(new[] { new ObservationOther { RowID = rowId, Date = new DateTime(2017, 7, 3), Description = "Hail damage", insert = true, insertSpecified = true } }).ToArray();
			Assert.True(Settings.Changed());
			var result = LorlemexCloudServices.MergeAndUpload(true, Settings.GetFarmGuid(), cred, Settings.currentFarm, Settings.latestCropYear).Result;
			Assert.False(result.errorCode, result.errorMessage);
			Assert.Contains(CloudFarm(FirstFarm).Descendants("ObservationOther"), o => (string)o.Element("RowID") == rowId);
			// After a successful upload the local farm must hold no pending changes, and the fresh
			// download below must not bring any back.
			Assert.False(Settings.Changed());
			Assert.False(LorlemexCloudServices.DownloadFarm(FirstFarm, true, cred).Result.errorCode);
			Assert.False(Settings.Changed());
		}

		[Fact]
		public void MergeAndUploadRefusesAnotherCropYear()
		{
			var cred = Farmer();
			// Adding a 2018 crop year makes the farm hold a year other than latestCropYear (2017),
			// which the merge must refuse without writing 2018 to the cloud; the message is
			// formatted with 2018 then 2017.
			Settings.currentFarm.CropYears = Settings.currentFarm.CropYears.Concat(new[] { new CropYear { Year = 2018 } }).ToArray();
			var result = LorlemexCloudServices.MergeAndUpload(true, Settings.GetFarmGuid(), cred, Settings.currentFarm, Settings.latestCropYear).Result;
			Assert.True(result.errorCode);
			Assert.Equal(string.Format(strings.Get("DifferentYearSync"), 2018, 2017), result.errorMessage);
			Assert.DoesNotContain(CloudFarm(FirstFarm).Descendants("Year"), y => y.Value == "2018");
		}

		[Fact]
		public void ChangedPasswordSignsInAndTheOldOneNoLonger()
		{
			var cred = NewAccount();
			// A wrong old password must be refused and leave the password as it was, which is why
			// the next call with pw1 still succeeds.
			Assert.True(LorlemexCloudServices.ChangePassword(true, cred.username, "wrong", "pw2").Result.errorCode);
			Assert.False(LorlemexCloudServices.ChangePassword(true, cred.username, "pw1", "pw2").Result.errorCode);
			Assert.Equal(strings.Get("SignInError"), LorlemexCloudServices.DownloadFarmList(true, cred).Result.errorMessage);
			cred.password = "pw2";
			Assert.Equal(strings.Get("NoFarmError"), LorlemexCloudServices.DownloadFarmList(true, cred).Result.errorMessage);
		}

		[Fact]
		public void MergeAndUploadAfterTheCloudRefusesTheDownloadNamesTheRefusal()
		{
			var cred = new Credential { username = User, password = "changed elsewhere" };
			// An empty farm is enough because the download before the merge fails on the
			// credentials, and the message must name the HTTP 401 status.
			var result = LorlemexCloudServices.MergeAndUpload(true, FirstFarm, cred, new FieldManagerPRO(), 2017).Result;
			Assert.True(result.errorCode);
			Assert.StartsWith(string.Format(strings.Get("CloudOperationError"), ""), result.errorMessage);
			Assert.Contains("401", result.errorMessage);
		}

		[Fact]
		public void RecoveredPasswordIsMailed()
		{
			Assert.False(LorlemexCloudServices.RecoverPassword(true, User).Result.errorCode);
			Assert.Contains("Semis2017", File.ReadAllText(Path.Combine(StandIns.DataFolder, "mail", User + ".txt")));
		}

		[Fact]
		public void CheckNewDataSeesAnotherUpload()
		{
			var cred = Farmer();
			Assert.False(LorlemexCloudServices.DownloadFarm(SecondFarm, true, cred).Result.errorCode);
			var before = LorlemexCloudServices.CheckNewData(true, cred).Result;
			Assert.False(before.errorCode);
			// Right after downloading, the check reports no new data with an empty message.
			Assert.Equal("", before.errorMessage);
			// Sleeping just over one second puts the next upload in a later second than the
			// download.
			Thread.Sleep(1100);
			var form = new MultipartFormDataContent();
			// The flat array is paired by index, i / 2 grouping 0 with 1, 2 with 3 and so on, so
			// each group's first value is the form field name and its last the value: 'p' gets the
			// password and 'fmx' the farm XML.
			foreach (var field in new[] { "a", "um", "u", User, "p", "Semis2017", "pr", SecondFarm, "fmx", CloudFarm(SecondFarm).Elements().First().ToString() }.Select((v, i) => new { v, i }).GroupBy(x => x.i / 2))
				form.Add(new StringContent(field.Last().v), field.First().v);
			Assert.True(new HttpClient().PostAsync(StandIns.Url + Stubs.Services.CloudService.Path, form).Result.IsSuccessStatusCode);
			var after = LorlemexCloudServices.CheckNewData(true, cred).Result;
			Assert.False(after.errorCode);
			Assert.Equal(strings.Get("NewData"), after.errorMessage);
		}
	}
}
