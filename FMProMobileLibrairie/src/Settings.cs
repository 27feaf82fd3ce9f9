using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	/// <summary>
	/// The app's state: the user, the UI language, the farm and the field worked on. Save_commun
	/// keeps what must outlive a restart in the app's personal folder and Load_commun reads it back.
	/// </summary>
	public static class Settings
	{
		public static string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
		public static Credential credential = new Credential();
		public static bool signedIn;
		public static bool english = true;
		public static bool ios = false;
		public static bool fromLocal;
		public static int multilineMaxLine = 5;
		public static Dictionary<string, string> farms = new Dictionary<string, string>();
		public static DateTime? FarmLastUpdate;
		public static FieldManagerPRO currentFarm;
		public static Level2Land currentField;
		public static byte[] picture;
		public static string pictureGuid;
		static string farmName;
		static string farmGuid;

		/// <summary>
		/// The highest crop year of the current farm, 0 without a farm.
		/// </summary>
		public static int latestCropYear {
			get { return currentFarm == null || currentFarm.CropYears == null || !currentFarm.CropYears.Any() ? 0 : currentFarm.CropYears.Max(cy => cy.Year); }
		}

		public static string GetFarmName() { return farmName; }
		public static string GetFarmGuid() { return farmGuid; }
		public static void SetFarmGuid(string guid) { farmGuid = guid; }

		/// <summary>
		/// Makes the farm file fmx the current farm. With newFarm false the field of the same key
		/// stays current; else, or when it is gone, the first field of the latest crop year is taken.
		/// </summary>
		public static void SelectFarm(string name, string fmx, string guid, bool newFarm)
		{
			FieldManagerPRO farm = FieldManagerPRO.Deserialize(fmx);
			string fieldKey = newFarm || currentField == null ? null : currentField.Level2LandNameKey;
			currentFarm = farm;
			farmName = name;
			farmGuid = guid;
			SelectField(fieldKey);
		}

		static void SelectField(string key)
		{
			CropYear cy = currentFarm.CropYears.FirstOrDefault(c => c.Year == latestCropYear);
			List<string> keys = cy == null || cy.Fields == null ? new List<string>() : cy.Fields.Select(f => f.Level2LandAndCropYearNameRef).OrderBy(k => k).ToList();
			if (!keys.Contains(key))
				key = keys.FirstOrDefault();
			currentField = currentFarm.Setup.Level2Land.FirstOrDefault(l => l.Level2LandNameKey == key);
		}

		public static bool CurrentFieldHasGeometry()
		{
			if (currentFarm == null || currentField == null)
				return false;
			CropYear cy = currentFarm.CropYears.First(c => c.Year == latestCropYear);
			return cy.PerYearSetup.Level2LandAndCropYear.Any(l => l.Level2LandNameRef == currentField.Level2LandNameKey && l.GISBoundary != null);
		}

		/// <summary>
		/// True when the current farm holds records added or changed since the last sync.
		/// </summary>
		public static bool Changed()
		{
			return currentFarm != null && Regex.IsMatch(currentFarm.Serialize(), " (insert|update)=\"true\"");
		}

		public static bool IsValidEmail(string email)
		{
			return email != null && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
		}

		/// <summary>
		/// Tells the user when the cloud holds newer data for the current farm.
		/// </summary>
		public static async void CheckNewData<messagebox>(bool NetworkAccessIsReachable) where messagebox : IMessageBox, new()
		{
			ErrorAndMessage r = await LorlemexCloudServices.CheckNewData(NetworkAccessIsReachable, credential);
			if (!r.errorCode && r.errorMessage != "")
				new messagebox().IShow(r.errorMessage, strings.Get("Warning"), MessageBoxButton.OK, () => { });
		}

		public static void Save_commun(object sender = null, EventArgs e = null)
		{
			new XElement("settings",
				new XElement("username", credential.username),
				new XElement("password", credential.password),
				new XElement("english", english),
				new XElement("signedIn", signedIn),
				farmName == null ? null : new XElement("farmName", farmName),
				farmGuid == null ? null : new XElement("farmGuid", farmGuid),
				currentField == null ? null : new XElement("field", currentField.Level2LandNameKey),
				FarmLastUpdate == null ? null : new XElement("farmLastUpdate", FarmLastUpdate.Value)
			).Save(Path.Combine(folder, "settings.xml"));
			if (currentFarm != null)
				File.WriteAllText(Path.Combine(folder, "farm.fmx"), currentFarm.Serialize());
		}

		public static void Load_commun()
		{
			string path = Path.Combine(folder, "settings.xml");
			if (!File.Exists(path))
				return;
			XElement x = XElement.Load(path);
			credential = new Credential { username = (string)x.Element("username"), password = (string)x.Element("password") };
			english = (bool)x.Element("english");
			signedIn = (bool)x.Element("signedIn");
			farmName = (string)x.Element("farmName");
			farmGuid = (string)x.Element("farmGuid");
			FarmLastUpdate = (DateTime?)x.Element("farmLastUpdate");
			string farm = Path.Combine(folder, "farm.fmx");
			if (File.Exists(farm))
			{
				currentFarm = FieldManagerPRO.Deserialize(File.ReadAllText(farm));
				SelectField((string)x.Element("field"));
				fromLocal = true;
			}
		}
	}
}
