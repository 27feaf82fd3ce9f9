using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// Shows a RootElement on a ListView: each section gives its header row then its elements'
	/// rows, and a tap on a row selects its element.
	/// </summary>
	public class DialogHelper
	{
		Context context;
		DialogAdapter adapter;

		public DialogHelper(Context context, ListView listView, RootElement root)
		{
			this.context = context;
			Root = root;
			adapter = new DialogAdapter(context, root);
			listView.Adapter = adapter;
			listView.ItemClick += (sender, e) =>
			{
				var element = adapter.ElementAt(e.Position);
				if (element != null)
					element.Selected();
			};
		}

		public RootElement Root { get; private set; }

		public void ReloadData()
		{
			adapter.NotifyDataSetChanged();
		}
	}

	/// <summary>
	/// The rows of a RootElement in order: for each section, the section then its elements.
	/// </summary>
	public class DialogAdapter : BaseAdapter
	{
		Context context;
		RootElement root;

		public DialogAdapter(Context context, RootElement root)
		{
			this.context = context;
			this.root = root;
		}

		List<Element> Rows()
		{
			var rows = new List<Element>();
			foreach (var section in root)
			{
				rows.Add(section);
				rows.AddRange(section.Elements);
			}
			return rows;
		}

		public override int Count
		{
			get { return Rows().Count; }
		}

		public Element ElementAt(int position)
		{
			var rows = Rows();
			return position >= 0 && position < rows.Count ? rows[position] : null;
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return ElementAt(position);
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			return ElementAt(position).GetView(context, null, parent);
		}
	}
}
