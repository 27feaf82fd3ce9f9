using System;
using System.Linq;
using Android.Graphics;
using MonoDroid.Dialog;
using Com.Lorlemex.Rplusm.App;

using FMProMobileLibrairie;
using FMProXml.fmx201701;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// Dialog to select a field : a list.
	/// </summary>
	public class FieldListElement : RootElement
	{

		/// <summary>
		/// The view controller used to launch the list activity.
		/// </summary>
		public PortableViewController myViewController;

		/// <summary>
		/// Constructor of <see cref="FieldListElement"/> class.
		/// </summary>
		public FieldListElement()
			: base(strings.Get("SelectField"), new RadioGroup(0))
		{
			// The table is rebuilt on every selection so fields added to the farm since the last
			// visit appear.
			createOnSelected =  r =>
			{
				BuildTable();
				myViewController.LaunchActivity(this, Caption, false, typeMenu.menuArborescence
					, null,null,null
					, null
					, null, null, null, null, null, null
					);	
				return default(Android.Views.View);
			};
		}

		/// <summary>
		/// Called when a field is selected.
		/// </summary>
		public SelectField whenFieldSelected;

		/// <summary>
		/// Build this instance.
		/// </summary>
		void BuildTable()
		{
			// The element is cleared before rebuilding, otherwise each visit would append a
			// duplicate section.
			Clear();

			var s = new Section() ;

			// Fields are sorted by name key, so the radio order is alphabetical and not the stored
			// order.
			foreach (var l in Settings.currentFarm.Setup.Level2Land.OrderBy(f => f.Level2LandNameKey))
			{
				var re = new RadioElement(l.Level2LandNameKey);
				re.Tapped += ()=>
					{
					// The field is looked up again by caption; First throws if no field has that
					// name key, and with duplicate keys the first match wins.
					whenFieldSelected?.Invoke(Settings.currentFarm.Setup.Level2Land.Where(l2 => l2.Level2LandNameKey == re.Caption).First());
					};

				s.Add(re);
			}

			Add(s);
		}

		/// <summary>
		/// Raises the back add treatment activity event.
		/// </summary>
		/// <returns>The back add treatment activity onclick.</returns>
		/// <param name="r">The root element.</param>
		Android.Views.View backAddTreatmentActivity_onClick(RootElement r)
		{	
			BuildTable();
			// Same rebuild-then-launch sequence as the createOnSelected callback.
			myViewController.LaunchActivity(this, Caption, false, typeMenu.menuArborescence, null, null, null, null, null, null, null, null, null, null);
			return default (Android.Views.View);
		}

		/// <summary>
		/// Delegate for Select field.
		/// </summary>
		public delegate void SelectField(Level2Land l);
	}

}
