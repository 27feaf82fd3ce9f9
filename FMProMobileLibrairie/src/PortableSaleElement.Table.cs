/*
 * Fills the sale screen r from the sale s, and on a rebuild from the values already typed. The
 * amount rows show each reduction as a percent with its amount beside it. Shrinkage is a share of
 * the gross, dockage and other reductions are shares of what is left after shrinkage, and the net
 * is what remains. The stored price is a total, shown per net unit and again as a total.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public partial class PortableSaleElement<rootelement,element,view,section,portableviewcontroller,stringelement,uiview,undefineddatetimeelement,datetimeelement,inputnamerefelement,radioelement,numericelement,validatedentryelement,calculatedstringelement,messagebox,dismissablerootelement,radiogroup,salestorageelement,multilinesection,stringelementglassbutton>
	{
		/// <summary>
		/// The sale's screen: date, crop, buyer, the gross amount and its reductions with the
		/// amounts they make, the price, the storage it came from, grade, moisture, protein and
		/// notes.
		/// </summary>
		public void BuildTable()
		{
			r.Clear();

			dateCreated = new undefineddatetimeelement();
			dateCreated.Init(strings.Get("StartDate"), s.DateCreated);
			dateCreated.Click = OpenDateCreated;
			r.Add(dateCreated.GetSection());

			// A sale without an item shows an empty crop name.
			crop = new CropNameRefElement<inputnamerefelement,view,section,portableviewcontroller,stringelement,element,uiview,radioelement,rootelement>(strings.Get("Crop"), s.Item == null ? "" : FieldManagerPRO.GetCropName(s.Item));
			buyer = new BuyerNameRefElement<inputnamerefelement,view,section,portableviewcontroller,stringelement,element,uiview,radioelement,rootelement>(strings.Get("Buyer"), s.Supplier);
			section names = new section();
			names.Add(crop.GetElement());
			names.Add(buyer.GetElement());
			r.Add(names);

			decimal gross = s.GrossAmount;
			// Reductions are stored as amounts, and these lines turn them into percents. Example:
			// gross 1000, shrinkage 20, dockage 49 and other 9.8 give left 980, then 2 %, 5 % and
			// 1 %, so net 921.2.
			decimal left = gross - (s.ShrinkageAmount ?? 0);
			// Each division is guarded, so a zero gross, left or net gives 0 rather than an
			// exception.
			decimal shrinkagePercent = gross > 0 ? (s.ShrinkageAmount ?? 0) * 100 / gross : 0;
			decimal dockagePercent = left > 0 ? (s.DockageAmount ?? 0) * 100 / left : 0;
			decimal otherPercent = left > 0 ? (s.OtherReductionsAmount ?? 0) * 100 / left : 0;
			decimal net = left - (s.DockageAmount ?? 0) - (s.OtherReductionsAmount ?? 0);
			// With the example net of 921.2 and a stored price of 4606, the price per unit is 5.
			decimal pricePerUnit = net > 0 ? (s.InitialPrice ?? 0) / net : 0;
			if (grossAmountSold != null)
			{
				// A rebuild (a crop or buyer picked, a return from the storage) keeps what the
				// amount entries hold: Save alone copies them into the sale.
				gross = grossAmountSold.decimalValue;
				shrinkagePercent = shrinkage.decimalValue;
				dockagePercent = dockage.decimalValue;
				otherPercent = otherReductions.decimalValue;
				pricePerUnit = initialPricePerUnit.decimalValue;
			}
			// The amounts are recomputed from the percents in both cases, so a rebuild shows
			// amounts that match the entries; in the example they come back to 20, 49, 9.8 and
			// 921.2.
			decimal shrinkageAmount0 = gross * shrinkagePercent / 100;
			left = gross - shrinkageAmount0;
			decimal dockageAmount0 = dockagePercent * left / 100;
			decimal otherAmount0 = otherPercent * left / 100;
			net = left - dockageAmount0 - otherAmount0;
			grossAmountSoldUnit = new WeightOrVolumeUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview>(strings.Get("AmountUnit"), s.AmountUnit);
			grossAmountSold = new numericelement();
			// The gross entry takes 0 to 999999999.9999 and carries the amount unit picker; the
			// percent entries below take 0 to 100.
			grossAmountSold.Init(strings.Get("GrossAmountSold"), gross, 0, 999999999.9999m, r.myViewController, grossAmountSoldUnit.GetRootElement());
			shrinkage = new numericelement();
			shrinkage.Init(strings.Get("Shrinkage"), shrinkagePercent, 0, 100);
			shrinkageAmount = new calculatedstringelement();
			shrinkageAmount.Init(strings.Get("Shrinkage"), shrinkageAmount0, 2);
			dockage = new numericelement();
			dockage.Init(strings.Get("Dockage"), dockagePercent, 0, 100);
			dockageAmount = new calculatedstringelement();
			dockageAmount.Init(strings.Get("Dockage"), dockageAmount0, 2);
			otherReductions = new numericelement();
			otherReductions.Init(strings.Get("OtherReductions"), otherPercent, 0, 100);
			otherReductionsAmount = new calculatedstringelement();
			otherReductionsAmount.Init(strings.Get("OtherReductions"), otherAmount0, 2);
			netAmountSold = new calculatedstringelement();
			netAmountSold.Init(strings.Get("SaleNetAmountSold"), net, 2);
			initialPricePerUnit = new numericelement();
			initialPricePerUnit.Init(strings.Get("PricePerUnit"), pricePerUnit, 0, 999999999.99m);
			initialPriceTotal = new calculatedstringelement();
			// The total is rebuilt from the price per unit and the net: 5 × 921.2 = 4606 in the
			// example.
			initialPriceTotal.Init(strings.Get("TotalPrice"), pricePerUnit * net, 2);
			r.Add(grossAmountSold.GetSection());
			r.Add(shrinkage.GetSection());
			r.Add(shrinkageAmount.GetSection());
			r.Add(dockage.GetSection());
			r.Add(dockageAmount.GetSection());
			r.Add(otherReductions.GetSection());
			r.Add(otherReductionsAmount.GetSection());
			r.Add(netAmountSold.GetSection());
			r.Add(initialPricePerUnit.GetSection());
			r.Add(initialPriceTotal.GetSection());

			salestorage = new salestorageelement();
			// The storage section reads the sale s and shares r's view controller.
			salestorage.Init(s);
			salestorage.myViewController = r.myViewController;
			r.Add(salestorage.GetSection());

			grade = new validatedentryelement();
			grade.Init(strings.Get("Grade"), s.Grade, 0, 30);
			moisture = new numericelement();
			// Unset moisture and protein show as 0.
			moisture.Init(strings.Get("CropMoisturePercent"), s.MoisturePercent ?? 0, 0, 100);
			protein = new numericelement();
			protein.Init(strings.Get("ProteinPercent"), s.ProteinPercent ?? 0, 0, 100);
			notes = new multilinesection();
			notes.Init(strings.Get("Notes"), s.Notes, 1, 32767, Settings.multilineMaxLine, false, true);
			r.Add(grade.GetSection());
			r.Add(moisture.GetSection());
			r.Add(protein.GetSection());
			r.Add(notes);

			// The save delegate is built after every entry exists, as the last step of each build.
			BuildValidateAndSaveDelegate();
		}
	}
}
