using System;
using FMProMobileLibrairie;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// One choice of a RootElement that holds a RadioGroup; _uidi carries an id for the choice.
	/// </summary>
	public class RadioElement : StringElement, IRadioElement
	{
		public string Group;
		public string _uidi;

		public RadioElement() : base("")
		{
		}

		public RadioElement(string caption) : base(caption)
		{
		}

		public RadioElement(string caption, string group) : base(caption)
		{
			Group = group;
		}

		public RadioElement(string caption, string group, string uid) : this(caption, group)
		{
			_uidi = uid;
		}

		public RadioElement(string caption, string group, Action clicked) : base(caption, clicked)
		{
			Group = group;
		}

		public void Init(string caption)
		{
			Caption = caption;
		}

		RootElement Root
		{
			get { return Parent == null ? null : Parent.Parent as RootElement; }
		}

		/// <summary>
		/// A tap makes this the choice of its RootElement; outside of one it acts as a plain row.
		/// </summary>
		public override void Selected()
		{
			var root = Root;
			if (root != null && root.HasRadioGroup)
				root.Choose(this);
			else
				Chosen();
		}

		internal void Chosen()
		{
			base.Selected();
		}
	}
}
