/*
 * Shows a retained dialog fragment whose content is one ListView listing five input categories:
 * seed, fertilizer, manure, pesticide and other inputs. OnCreateView only creates the empty list.
 * OnActivityCreated then gives each category element the shared controller, puts their root
 * elements into one untitled section and hands that tree to a DialogHelper, which loads it into
 * the list.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using MonoDroid.Dialog;
using FMProMobileLibrairie;
using Android.App;
using Android.Util;
using FMProXml;

namespace Com.Lorlemex.Rplusm.App
{
    public class InputsViewControllerFragment : Android.Support.V4.App.DialogFragment
    {
        ListView v;
        AndroidViewController myViewController;


        public InputsViewControllerFragment(AndroidViewController controller)
        {
            // Keeps this instance across configuration changes, so the controller passed here
            // stays set.
            RetainInstance = true;
            myViewController = controller;
        }

        public override Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // Built in code without a layout; it stays empty until OnActivityCreated fills it,
            // which relies on this field already being set.
            v = new ListView (Activity);
            return v;
        }

        public override void OnActivityCreated (Android.OS.Bundle savedInstanceState)
        {
            base.OnActivityCreated (savedInstanceState);

            v.Divider = null;
            v.DividerHeight = 0;

            RootElement root = new RootElement ();
			
            SeedListElement SeedUsed_RootElement = new SeedListElement ();
            // Each element gets the controller before its GetRootElement call below.
            SeedUsed_RootElement.myViewController = myViewController;

            FertilizerListElement Fert_RootElement = new FertilizerListElement ();
            Fert_RootElement.myViewController = myViewController;

            PesticideListElement Pesticide_RootElement = new PesticideListElement ();
            Pesticide_RootElement.myViewController = myViewController;

            ManureListElement Manure_RootElement = new ManureListElement ();
            Manure_RootElement.myViewController = myViewController;

            OtherInputListElement OtherInput_RootElement = new OtherInputListElement();
            OtherInput_RootElement.myViewController = myViewController;

            // This order sets the display order: seed, fertilizer, manure, pesticide, other. It
            // differs from the order in which the elements were created.
            Section s = new Section ("") { SeedUsed_RootElement.GetRootElement(),
                                           Fert_RootElement.GetRootElement(),
                                           Manure_RootElement.GetRootElement(),
                                           Pesticide_RootElement.GetRootElement(),
                                           OtherInput_RootElement.GetRootElement() };
            root.Add(s);

            Android.App.Dialog dialog = new Android.App.Dialog (Activity);
            DialogHelper dialogHelper = new DialogHelper (Activity, v, root);
            // Called only after root holds its section, so the list is loaded from the finished
            // tree.
            dialogHelper.ReloadData ();
        }

        /// <summary>
        /// A null input gives null instead of an exception; otherwise the object's own text comes
        /// back, so 5 gives "5".
        /// </summary>
        static string ToString(object obj)
        {
            if (obj == null) return null;
            return obj.ToString();
        }
    }
}
