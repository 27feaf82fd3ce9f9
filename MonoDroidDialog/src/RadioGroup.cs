using FMProMobileLibrairie;

namespace MonoDroid.Dialog
{
	public class Group
	{
		public string Key;

		public Group()
		{
		}

		public Group(string key)
		{
			Key = key;
		}
	}

	/// <summary>
	/// The choice of a RootElement: Selected is the index of the chosen RadioElement, counted over
	/// all its sections in order.
	/// </summary>
	public class RadioGroup : Group, IRadioGroup
	{
		public int Selected;

		public RadioGroup()
		{
		}

		public RadioGroup(int selected)
		{
			Selected = selected;
		}

		public RadioGroup(string key, int selected) : base(key)
		{
			Selected = selected;
		}

		public void Init(string key, int selected)
		{
			Key = key;
			Selected = selected;
		}
	}
}
