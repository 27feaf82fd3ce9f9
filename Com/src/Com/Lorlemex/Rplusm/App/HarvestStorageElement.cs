/*
 * Android storage breakdown for a harvest. It can be set up in two ways: through the harvest
 * constructor, or through the parameterless constructor followed by Init. Both install the same
 * selection handler. That handler creates default storage rows when the harvest has none, rebuilds
 * the table and opens a tree-menu screen. The explicit interface members pass straight through to
 * the portable base class, so callers holding only the interface see the same state.
 */
using MonoDroid.Dialog;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using FMProXml.fmx201701;
using FMProMobileLibrairie;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Android.Content;
using Android.Content.Res;
using Android.OS;

namespace Com.Lorlemex.Rplusm.App
{
	public class HarvestStorageElement : PortableHarvestStorageElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, NumericElement, MessageBox, RootElementAndroid>, IHarvestStorageElement<RootElementAndroid, PortableViewController, Section>
	{
		public HarvestStorageElement(Harvest harvest, bool readOnly)
			:base(harvest, readOnly)
		{
			GetRootElement().createOnSelected = r => {
				// Creating rows only when Storage is empty keeps storage entries the user has
				// already made.
				if (h.Storage.Length == 0)
					createHarvestStorage();
				BuildTable();
				myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuArborescence);
				return null;
			};
		}

		public HarvestStorageElement()
		{
		}

		/// <summary>
		/// Shadows the base property but reads and writes the same base value, so setting it
		/// through either type has the same effect.
		/// </summary>
		public new UpdateStorage whenStorageUpdate
		{
			get
			{
				return base.whenStorageUpdate;
			}
			set
			{
				base.whenStorageUpdate = value;
			}
		}

		/// <summary>
		/// Init needs its own handler because the parameterless constructor installs none.
		/// </summary>
		public new void Init(Harvest harvest, bool readOnly)
		{
			base.Init(harvest, readOnly);
			GetRootElement().createOnSelected = r => {
				if (h.Storage.Length == 0)
					createHarvestStorage();
				BuildTable();
				myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuArborescence);
				return null;
			};
		}

		public Section GetSection()
		{
			Section newSection = new Section();
			// The storage root is wrapped in its own separated section so it can be added to a
			// parent table.
			newSection.separator = true;
			
			newSection.Add(GetRootElement());
			return newSection;
		}

		void IHarvestStorageElement<RootElementAndroid, PortableViewController, Section>.createHarvestStorage()
		{
			base.createHarvestStorage();
		}

		decimal IHarvestStorageElement<RootElementAndroid, PortableViewController, Section>.TotalAmount()
		{
			return base.TotalAmount();
		}

		RootElementAndroid IHarvestStorageElement<RootElementAndroid, PortableViewController, Section>.GetRootElement()
		{
			return base.GetRootElement();
		}

		PortableViewController IHarvestStorageElement<RootElementAndroid, PortableViewController, Section>.myViewController
		{ 
			get
			{
				return myViewController;
			}
			set
			{
				myViewController = value;
			}
		}

	}

}
