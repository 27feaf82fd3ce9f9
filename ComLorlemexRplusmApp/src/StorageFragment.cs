/*
 * Shows every storage bin of the current farm's latest crop year as a list of StorageElement rows.
 * OnCreateView creates the ListView, and OnActivityCreated fills it afterwards. For each
 * StorageAndCropYear entry it finds the matching Storage setup record and gives the element the
 * controller before SetImage draws it. DialogHelper then binds the root to the list.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using FMProMobileLibrairie;
using System.Linq;

namespace Com.Lorlemex.Rplusm.App
{
	public class StorageFragment : Android.Support.V4.App.DialogFragment
	{
		ListView v;
		private AndroidViewController myViewController;
		
		public StorageFragment(AndroidViewController controller) : base()
		{
			// Retaining the instance keeps this fragment and its controller across configuration
			// changes.
			RetainInstance = true;
			myViewController = controller; 
		}
		
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			v = new ListView(Activity);
			
			return v;
		}
		
		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
			
			// Setting the divider to null and its height to 0 removes the separators between bin
			// rows.
			v.Divider = null;
			v.DividerHeight = 0;
			MonoDroid.Dialog.RootElement myRoot = new MonoDroid.Dialog.RootElement();
			MonoDroid.Dialog.Section s = new MonoDroid.Dialog.Section();
			StorageElement ele;
			foreach(var sy in FMProMobileLibrairie.Settings.currentFarm.CropYears.Where (cye => cye.Year == FMProMobileLibrairie.Settings.latestCropYear).First ().PerYearSetup.StorageAndCropYear)
			{
				// First throws if a StorageAndCropYear entry has no Storage setup record with a
				// matching key.
				ele = new StorageElement(FMProMobileLibrairie.Settings.currentFarm.Setup.Storage.Where (sto => sto.StorageNameKey == sy.StorageNameRef).First ());
				ele.myViewController = myViewController;
				ele.SetImage();
				s.Add(ele);
			}
			myRoot.Add(s);

			Dialog dialog = new Dialog(Activity);

			MonoDroid.Dialog.DialogHelper h = new MonoDroid.Dialog.DialogHelper(Activity, v, myRoot);
			h.ReloadData();
		}
	}
}
