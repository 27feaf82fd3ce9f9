/*
 * Builds a pick list of land units (Level2Land) for the current farm, keeping only those that have
 * fields in the latest crop year. GetRootElement filters the list and must run before
 * populateFieldList, which reads the filtered list. Tapping a radio entry writes the chosen land
 * into Settings.currentField.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MonoDroid.Dialog;
using FMProMobileLibrairie;
using FMProXml.fmx201701;

namespace Com.Lorlemex.Rplusm.App
{
	public partial class FieldsViewControllerElement : MonoDroid.Dialog.RootElement
	{
		public PortableViewController myViewController;

		List<FMProXml.fmx201701.Level2Land> fieldList;

		public FieldsViewControllerElement()
			:base("")
		{
		}

		public MonoDroid.Dialog.RootElement GetRootElement()
		{
			List<FMProXml.fmx201701.Level2Land> tempLevel2LandList = new List<FMProXml.fmx201701.Level2Land>();

			// Sorting first means the filtered list keeps name-key order.
			fieldList = Settings.currentFarm.Setup.Level2Land.OrderBy(f => f.Level2LandNameKey).ToList();

			foreach (Level2Land la in fieldList)
			{
				// First() throws InvalidOperationException when no crop year equals
				// Settings.latestCropYear; the lookup is repeated for each land.
				Field[] ffsss = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().Fields;
				// A land is kept when at least one field of that year points to it by name key.
				Field[] ffs = ffsss.Where(fld => fld.Level2LandAndCropYearNameRef == la.Level2LandNameKey).ToArray();
				if (ffs.Count() > 0)
					tempLevel2LandList.Add(la);
			}

			fieldList.Clear();
			// fieldList now holds only the kept lands, still in sorted order.
			fieldList = tempLevel2LandList;

			BuildTable();
			return this;
		}

		public Section populateFieldList()
		{
			Section sectionList = new Section("");
			foreach (FMProXml.fmx201701.Level2Land f in fieldList)
			{
				MonoDroid.Dialog.RadioElement re = new MonoDroid.Dialog.RadioElement(f.Level2LandNameKey);
				re.Tapped += delegate {
					// The land is found again by matching the radio caption against
					// Level2LandNameKey. If two lands share a name key, the first one wins.
					FMProMobileLibrairie.Settings.currentField = FMProMobileLibrairie.Settings.currentFarm.Setup.Level2Land.Where(l2 => l2.Level2LandNameKey == re.Caption).First();
				};
				sectionList.Add(re);
			}
			return sectionList;
		}

	}

}
