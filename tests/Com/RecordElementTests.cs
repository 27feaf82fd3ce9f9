/*
 * Exercises ObservationOtherElement against a minimal farm: one field on the land North in crop
 * year 2017, set as Settings.currentFarm and Settings.currentField before each test. The element
 * builds its screen from an observation. The test then edits the description entry and calls the
 * save delegate, which copies the record into the field's ObservationsOther and marks it for
 * update. The original observation object is left untouched. An empty description makes the save
 * fail and keeps the earlier copy.
 */
using System;
using System.Linq;
using Android.App;
using Android.Runtime;
using Com.Lorlemex.Rplusm.App;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using MonoDroid.Dialog;
using Xunit;

namespace FMPro.Tests.Com
{
	/// <summary>
	/// The Settings collection runs this class one test at a time with the others that change the
	/// static Settings and MessageBox state.
	/// </summary>
	[Collection("Settings")]
	public class RecordElementTests
	{
		/// <summary>
		/// ObservationsOther starts empty, so the Single() calls below see only what the save
		/// wrote.
		/// </summary>
		readonly Field field = new Field { Level2LandAndCropYearNameRef = "North", ObservationsOther = new ObservationOther[0] };

		public RecordElementTests()
		{
			Host.Start();
			MessageBox.Init(new Activity(), 0, "Ok", "Cancel", "Yes", "No", null);
			// Settings.currentFarm and Settings.currentField are static, so each test sets them
			// again in the constructor.
			Settings.currentFarm = new FieldManagerPRO
			{
				Setup = new Setup { Level2Land = new[] { new Level2Land { Level2LandNameKey = "North" } } },
				CropYears = new[] { new CropYear { Year = 2017, Fields = new[] { field }, PerYearSetup = new PerYearSetup { Level2LandAndCropYear = new Level2LandAndCropYear[0] } } },
			};
			Settings.currentField = Settings.currentFarm.Setup.Level2Land[0];
		}

		[Fact]
		public void ObservationScreenShowsItsRecordAndSaveWritesItIntoTheField()
		{
			var observation = new ObservationOther { RowID = "o1", Description = "Hail", Notes = "east side", Date = new DateTime(2017, 6, 2), insert = true };
			var element = new ObservationOtherElement(observation, () => { });
			element.BuildTable();
			RootElementAndroid root = element.GetRootElement();
			var description = root.SelectMany(s => s.Elements).OfType<ValidatedEntryElement>().Single();
			var notes = root.OfType<MultilineSectionAndroid>().Single();
			Assert.Equal("Hail", description.Value);
			Assert.Equal("east side", notes.Value);

			description.Value = "Hail damage";
			// The returned delegate is called with false, and its result tells whether the save
			// went through.
			Assert.True(element.ValiderEtSauvegarder()(false));
			ObservationOther saved = field.ObservationsOther.Single();
			Assert.Equal("o1", saved.RowID);
			Assert.Equal("Hail damage", saved.Description);
			Assert.True(saved.update);
			// The source observation still reads Hail, so the saved record is a separate object.
			Assert.Equal("Hail", observation.Description);

			description.Value = "";
			// An empty mandatory description makes the save return false and leaves the stored
			// description as it was.
			Assert.False(element.ValiderEtSauvegarder()(false));
			Assert.Equal("Hail damage", field.ObservationsOther.Single().Description);
		}
	}
}
