/*
 * Holds an ordered list of elements under a caption and sets itself as each added element's
 * Parent, which is how a RadioElement finds its RootElement. GetView builds only a header, an
 * optional image of fixed size above the caption, and adds no element rows.
 */
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using FMProMobileLibrairie;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// A titled group of elements; on screen its caption heads the rows of its elements.
	/// </summary>
	public class Section : Element, IEnumerable<Element>, ISection<Element, View>
	{
		public bool separator;
		Bitmap image;
		int imageWidth, imageHeight;

		public Section() : base(null)
		{
			Elements = new List<Element>();
		}

		public Section(string caption) : base(caption)
		{
			Elements = new List<Element>();
		}

		public Section(string caption, Bitmap image, int width, int height) : this(caption)
		{
			this.image = image;
			imageWidth = width;
			imageHeight = height;
		}

		public List<Element> Elements { get; private set; }

		public Element this[int index]
		{
			get { return Elements[index]; }
		}

		public int Count
		{
			get { return Elements.Count; }
		}

		public void Add(Element element)
		{
			// Nulls are dropped, so Count and the indexer cover only real elements.
			if (element == null)
				return;
			element.Parent = this;
			Elements.Add(element);
		}

		/// <summary>
		/// Takes only RadioElements, each passed through Add so that it gets this section as
		/// Parent.
		/// </summary>
		public void Add(IEnumerable<RadioElement> elements)
		{
			foreach (var element in elements)
				Add(element);
		}

		public void Clear()
		{
			Elements.Clear();
		}

		public List<Element> GetElements()
		{
			return Elements;
		}

		public override View GetView(Context context, View convertView, ViewGroup parent)
		{
			_context = context;
			var layout = new LinearLayout(context) { Orientation = Orientation.Vertical };
			if (image != null)
			{
				var imageView = new ImageView(context);
				imageView.SetImageBitmap(image);
				// The image gets exactly the width and height given to the constructor.
				imageView.LayoutParameters = new LinearLayout.LayoutParams(imageWidth, imageHeight);
				layout.AddView(imageView);
			}
			// A null or empty caption adds no title, so the header may be empty.
			if (!string.IsNullOrEmpty(Caption))
				layout.AddView(new TextView(context) { Text = Caption });
			return layout;
		}

		public IEnumerator<Element> GetEnumerator()
		{
			return Elements.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return Elements.GetEnumerator();
		}
	}
}
