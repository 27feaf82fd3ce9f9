/*
 * Declares shared dialog types: an activity-and-id callback, root element kinds, and a
 * height-reporting sizing interface.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
namespace MonoDroid.Dialog {
	public delegate void ActionDelegate (Activity a, int id);

        public enum RootElementType {
		Normal,
		DarkSkinned,
		CrossTable,
		ListView,
		Main,
	}

	interface IElementSizing {
		float GetHeight ();
	}
}
