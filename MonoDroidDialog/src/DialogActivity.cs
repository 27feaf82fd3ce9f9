using Android.App;
using Android.Content;
using Android.OS;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// A screen that lists a RootElement; a subclass sets Root before OnCreate, or Show opens one
	/// for a given RootElement.
	/// </summary>
	[Activity]
	public class DialogActivity : ListActivity
	{
		static RootElement next;
		DialogHelper helper;

		public RootElement Root { get; set; }

		public static void Show(Context context, RootElement root)
		{
			next = root;
			context.StartActivity(new Intent(context, typeof(DialogActivity)));
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			if (Root == null)
			{
				Root = next;
				next = null;
			}
			if (Root == null)
				return;
			Title = Root.Title;
			helper = new DialogHelper(this, ListView, Root);
		}

		public void ReloadData()
		{
			if (helper != null)
				helper.ReloadData();
		}
	}
}
