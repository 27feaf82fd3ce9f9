using Android.Content;
using Android.Views;
using Android.Widget;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// Builds the row layouts of the elements; the layout id names the row's look and all looks
	/// share one arrangement here.
	/// </summary>
	public static class DroidResources
	{
		public static View LoadButtonLayout(Context context, View convertView, ViewGroup parent, int layoutId, out Button button)
		{
			var layout = new LinearLayout(context) { Orientation = Orientation.Horizontal };
			button = new Button(context);
			layout.AddView(button);
			return layout;
		}

		public static View LoadStringEntryLayout(Context context, View convertView, ViewGroup parent, int layoutId, out TextView label, out EditText entry)
		{
			var layout = new LinearLayout(context) { Orientation = Orientation.Horizontal };
			label = new TextView(context);
			entry = new EditText(context);
			layout.AddView(label);
			layout.AddView(entry);
			return layout;
		}
	}
}
