/*
 * Exercises the static Settings: choosing a farm from an fmx file, noticing pending rows, saving
 * and reloading across a simulated restart, checking emails and picking the language of texts.
 * Each class shown here is in the "Settings" collection, so none of them runs alongside another
 * over the shared static state.
 */
using System;
using System.IO;
using System.Linq;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using Xunit;

namespace FMPro.Tests.Library
{
	[Collection("Settings")]
	public class SettingsTests
	{
		/// <summary>
		/// Read from the output folder on each access, and passed to SelectFarm as text.
		/// </summary>
		public static string Farm { get { return File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "Library", "farm.fmx")); } }

		[Fact]
		public void SelectingAFarmTakesItsNameGuidLatestYearAndAField()
		{
			// With the last argument true, the test expects a field (East) to be picked for the
			// latest crop year and the farm to start with no changes.
			Settings.SelectFarm("Home", Farm, "guid-1", true);
			Assert.Equal("Home", Settings.GetFarmName());
			Assert.Equal("guid-1", Settings.GetFarmGuid());
			Assert.Equal(2017, Settings.latestCropYear);
			Assert.Equal("East", Settings.currentField.Level2LandNameKey);
			Assert.False(Settings.Changed());
			// A harvest row flagged insert is what the test uses to make Changed report true.
			Settings.currentFarm.CropYears.Last().Fields[0].Harvests = new[] { new Harvest { insert = true, insertSpecified = true } };
			Assert.True(Settings.Changed());

			// The same farm again, as after a sync, keeps the field the user is on.
			Settings.currentField = Settings.currentFarm.Setup.Level2Land.First(l => l.Level2LandNameKey == "North");
			// Passing false for the same guid keeps the field by name: the assertion expects the
			// North object of the newly loaded farm, not the old one.
			Settings.SelectFarm("Home", Farm, "guid-1", false);
			Assert.Same(Settings.currentFarm.Setup.Level2Land.First(l => l.Level2LandNameKey == "North"), Settings.currentField);
		}

		[Fact]
		public void WhatIsSavedComesBackAfterARestart()
		{
			string saved = Settings.folder;
			// A fresh temporary folder keeps the save away from the real settings files, and the
			// finally block puts the old folder back.
			Settings.folder = Directory.CreateTempSubdirectory().FullName;
			try
			{
				Settings.credential = new Credential { username = "ann@farm.test", password = "secret" };
				Settings.english = false;
				Settings.SelectFarm("Home", Farm, "guid-2", true);
				Settings.currentField = Settings.currentFarm.Setup.Level2Land.First(l => l.Level2LandNameKey == "North");
				Settings.FarmLastUpdate = new DateTime(2017, 6, 1, 8, 30, 0, DateTimeKind.Utc);
				Settings.Save_commun(null, null);

				// Every saved value is cleared before Load_commun, so each assertion below can
				// only pass if the value came back from disk.
				Settings.credential = new Credential();
				Settings.english = true;
				Settings.currentFarm = null;
				Settings.currentField = null;
				Settings.SetFarmGuid(null);
				Settings.FarmLastUpdate = null;
				Settings.Load_commun();

				Assert.Equal("ann@farm.test", Settings.credential.username);
				Assert.Equal("secret", Settings.credential.password);
				Assert.False(Settings.english);
				Assert.Equal("guid-2", Settings.GetFarmGuid());
				Assert.Equal("Home", Settings.GetFarmName());
				Assert.Equal(2017, Settings.latestCropYear);
				Assert.Equal("North", Settings.currentField.Level2LandNameKey);
				Assert.Equal(new DateTime(2017, 6, 1, 8, 30, 0, DateTimeKind.Utc), Settings.FarmLastUpdate);
				Assert.True(Settings.fromLocal);
			}
			finally
			{
				Settings.english = true;
				Settings.folder = saved;
			}
		}

		[Fact]
		public void AnEmailNeedsAUserAnAtAndADomain()
		{
			Assert.True(Settings.IsValidEmail("ann@farm.test"));
			// Refused in turn: no at sign, a domain without a dot, a space in the user part, and
			// the empty string.
			Assert.False(Settings.IsValidEmail("ann.farm.test"));
			Assert.False(Settings.IsValidEmail("ann@farm"));
			Assert.False(Settings.IsValidEmail("ann @farm.test"));
			Assert.False(Settings.IsValidEmail(""));
		}

		[Fact]
		public void TextsFollowTheLanguageAndAnUnknownKeyIsShownAsItIs()
		{
			try
			{
				Settings.english = true;
				Assert.Equal("Sign in", strings.Get("SignIn"));
				Settings.english = false;
				Assert.Equal("Se connecter", strings.Get("SignIn"));
				// A key with no text comes back unchanged instead of failing.
				Assert.Equal("NoSuchKey", strings.Get("NoSuchKey"));
			}
			finally
			{
				// English is restored because the flag is static and other tests compare texts in
				// English.
				Settings.english = true;
			}
		}
	}
}
