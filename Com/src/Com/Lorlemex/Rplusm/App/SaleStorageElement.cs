/*
 * Android storage breakdown for a sale, shaped like the harvest version. The constructor and Init
 * both install a selection handler that creates storage rows when the sale has none, then rebuilds
 * the table and opens a tree-menu screen. The two paths differ in how they order these steps.
 * Interface members forward to the portable base class.
 */
using System;
using MonoDroid.Dialog;
using Android.Text;
using Android.Views;
using Android.Widget;

using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class SaleStorageElement : PortableSaleStorageElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, NumericElement, MessageBox, RootElementAndroid>, ISaleStorageElement<RootElementAndroid, PortableViewController, Section>
	{
		public SaleStorageElement(Sale sale): base(sale)
		{
			GetRootElement().createOnSelected = r => {
				// This path passes no callback, then rebuilds and launches straight away after
				// createSaleStorage returns.
				if (s.Storage.Length == 0)
					createSaleStorage(null);
				BuildTable();
				myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuArborescence);
				return null;
			};
		}

		public SaleStorageElement()
		{
		}

		/// <summary>
		/// Shadows the base property but stores into the base value, so both views stay in step.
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

		public new void Init(Sale sale)
		{
			base.Init(sale);
			GetRootElement().createOnSelected = r => {
				if (s.Storage.Length == 0)
				{
					// Here the rebuild and launch are handed to createSaleStorage as its callback
					// instead of being run directly, so they happen only when that callback is
					// invoked.
					createSaleStorage(() => {
						BuildTable();
						myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuArborescence);
					});
				}
				else
				{
					// Existing storage rows skip creation and go straight to the rebuild and
					// launch.
					BuildTable();
					myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuArborescence);
				}
				return null;
			};
		}

		public Section GetSection()
		{
			Section newSection = new Section();
			newSection.separator = true;

			newSection.Add(GetRootElement());
			return newSection;
		}

		void  ISaleStorageElement<RootElementAndroid, PortableViewController, Section>.createSaleStorage(Action a)
		{
			base.createSaleStorage(a);
		}

		decimal ISaleStorageElement<RootElementAndroid, PortableViewController, Section>.TotalAmount()
		{
			return base.TotalAmount();
		}

		RootElementAndroid ISaleStorageElement<RootElementAndroid, PortableViewController, Section>.GetRootElement()
		{
			return base.GetRootElement();
		}

		PortableViewController ISaleStorageElement<RootElementAndroid, PortableViewController, Section>.myViewController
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
