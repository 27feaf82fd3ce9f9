using System;
using System.Linq;
using Android.Views;

using MonoDroid.Dialog;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// Fields list element.
	/// </summary>
	public class FieldsListElement : RootElement
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FieldsListElement"/> class.
		/// </summary>
		/// <param name="caption">Caption.</param>
		/// <param name="selected">Selected.</param>
		public FieldsListElement(string caption,int selected)
			: base(caption,new RadioGroup ("",selected))
		{
			// Radio items come from the latest crop year's fields; First throws if that crop year
			// is missing from the farm.
			var firstPanel = new Section ();
			firstPanel.Add (Settings.currentFarm.CropYears.Where (cye => cye.Year == Settings.latestCropYear).First ()
				.Fields.OrderBy (f => f.Level2LandAndCropYearNameRef)
				.Select (l => new RadioElement (l.Level2LandAndCropYearNameRef)));
			
			Add (firstPanel);

			// Change sets Settings.currentField because that value is not kept across restarts, so
			// selecting a field is what initializes it.
			Change = ()=> // this is used to init current level2LandNameKey too otherwise since preferences does not keep currentfield
			{

				 // RadioSelected indexes the single section; the caption is matched against the
				 // setup's Level2LandNameKey, so a caption with no matching key makes First throw.
				 Settings.currentField =  Settings.currentFarm.Setup.Level2Land.Where(l2=> l2.Level2LandNameKey ==this[0].Elements[RadioSelected].Caption).First();

				// FieldSelected fires only after currentField is updated, so handlers read the new
				// field.
				whenSelected();

			};

		}

		void whenSelected()
		{
				if (FieldSelected!=null)
				{
					FieldSelected();
				}
		}

		/// <summary>
		/// Delegate for on selected.
		/// </summary>
		public delegate void onSelected();

		/// <summary>
		/// triggered when a field is selected 
		/// </summary>
		public onSelected FieldSelected;


		/// <summary>
		/// Gets the view.
		/// </summary>
		/// <returns>The view.</returns>
		/// <param name="context">Context.</param>
		/// <param name="convertView">Convert view.</param>
		/// <param name="parent">Parent.</param>
		public  override View GetView(Android.Content.Context context, View convertView, Android.Views.ViewGroup parent)
		{
			var returnView = base.GetView(context,convertView, parent);

			// Depends on Settings.currentField being set; if it is null, reading its key throws.
			var l2l = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First()
			                                                         .PerYearSetup.Level2LandAndCropYear.Where(l2l2 => l2l2.Level2LandNameRef == Settings.currentField.Level2LandNameKey).First();
			// append the field area and unit
			if (_value!=null)
			_value.Text += " ("+l2l.TotalArea+" "+l2l.TotalAreaUnit+ ")";

			return returnView;
		}
	
	}
}
