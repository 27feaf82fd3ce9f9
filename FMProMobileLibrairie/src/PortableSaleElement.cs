/*
 * Edits one crop sale as a deep-copied working sale s, while sOriginal keeps the instance stored
 * in the current farm's latest crop year. The handlers wired by BuildValidateAndSaveDelegate copy
 * each editor change into s as it happens and mark it updated. The delegate from
 * ValiderEtSauvegarder validates the editors, writes every value into s again, swaps s into the
 * crop year's Sales array in place of sOriginal, and then starts a fresh working copy. DeleteSale
 * and Cancel clear the root element; only DeleteSale changes the stored sales.
 */
using System;
using System.Collections.Generic;
using FMProXml.fmx201701;
using System.Linq;

namespace FMProMobileLibrairie
{
	public partial class PortableSaleElement<rootelement,element,view,section,portableviewcontroller,stringelement,uiview,undefineddatetimeelement,
	datetimeelement,inputnamerefelement,radioelement,numericelement,validatedentryelement,calculatedstringelement,messagebox,dismissablerootelement,
	radiogroup,salestorageelement,multilinesection,stringelementglassbutton>
		where rootelement:element,IRootElement<view,section,portableviewcontroller,stringelement,rootelement>,new()
		where section:ISection<element,uiview>,System.Collections.IEnumerable,new()
		where portableviewcontroller: IPortableViewController<rootelement>,new()
		where stringelement: element,IStringElement<element,section,portableviewcontroller,dismissablerootelement>,new()
		where undefineddatetimeelement : element,IUndefinedDateTimeElement<datetimeelement,portableviewcontroller,section>,new()
		where inputnamerefelement:IInputNameRefElement<element,section>,IRootElement<view,section,portableviewcontroller,stringelement,rootelement>,new()
		where radioelement:element,IRadioElement,new()
		where numericelement:element,INumericElementUnit<element,section,portableviewcontroller,dismissablerootelement,stringelement,stringelementglassbutton>,new()
		where validatedentryelement:element,IValidatedEntryElement<element,section>,new()
		where calculatedstringelement:element,ICalculatedStringElement<section,portableviewcontroller,dismissablerootelement>,new()
		where messagebox:IMessageBox,new()
	    where dismissablerootelement:IDismissableRootElement<radiogroup,section,element>,new()
	    where radiogroup:IRadioGroup,new()
	    where salestorageelement:ISaleStorageElement<rootelement,portableviewcontroller,section>,new()
	    where multilinesection:section,IMultilineSection<element>,new()
	{
		Sale s;
		Sale sOriginal;
        undefineddatetimeelement dateCreated;
        CropNameRefElement<inputnamerefelement,view,section,portableviewcontroller,stringelement,element,uiview,radioelement,rootelement> crop;
        BuyerNameRefElement<inputnamerefelement,view,section,portableviewcontroller,stringelement,element,uiview,radioelement,rootelement> buyer;
        validatedentryelement grade;
        numericelement moisture;
        numericelement protein;
        multilinesection notes;
        numericelement grossAmountSold;
        WeightOrVolumeUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview>  grossAmountSoldUnit;
        numericelement shrinkage;
        calculatedstringelement shrinkageAmount;
        numericelement dockage;
        calculatedstringelement dockageAmount;
        numericelement otherReductions;
        calculatedstringelement otherReductionsAmount;
        calculatedstringelement netAmountSold;
        numericelement initialPricePerUnit;
        calculatedstringelement initialPriceTotal;
        salestorageelement salestorage;
        rootelement r=new rootelement();
		public void DeleteSale() {
            // First throws if no crop year matches Settings.latestCropYear. Remove uses Equals on
            // sOriginal, drops only the first match, and leaves the list unchanged if there is
            // none.
            CropYear cropYear = (from y in Settings.currentFarm.CropYears where y.Year.Equals(Settings.latestCropYear) select y).First();
			List<Sale> sales = cropYear.Sales.ToList ();
			sales.Remove (sOriginal);
			// Sales is an array, so it is rebuilt through a list and assigned back.
			cropYear.Sales = sales.ToArray ();
			r.Clear ();
		}
		public void Cancel(){
			// The working copy s is dropped without being written back, so the stored sale stays
			// as it was before editing began.
			r.Clear ();
            r.myViewController.DeactivateController(true);
		}
		messagebox mb=new messagebox();
		bool Validate(){
			// A crop is required. The message box callback does nothing, so validation just stops
			// here.
			if (s.Item == null) {
				mb.IShow (strings.Get ("StringValueMandatoryError"), strings.Get ("Warning") + ": " + strings.Get ("Crop"), 
					MessageBoxButton.OK, new System.Action (() => {}));
				return false;
			}
            // Editors are checked in this order and the first failure returns, so later editors
            // are not validated and no net amount is computed.
            if (!grade.Validate())
            {
				return false;
			}
			if (!moisture.Validate()) {
				return false;
			}
			if (!protein.Validate()) {
				return false;
			}
			if (!notes.Validate()) {
				return false;
			}
			if (!grossAmountSold.Validate ()) {
				return false;
			}
			if (!shrinkage.Validate ()) {
				return false;
			}
			if (!dockage.Validate ()) {
				return false;
			}
			if (!otherReductions.Validate ()) {
				return false;
			}
			if (!initialPricePerUnit.Validate ()) {
				return false;
			}
			// Dockage and other reductions are both taken from the amount left after shrinkage,
			// not from each other. Example: gross 1000 and shrinkage 2 gives 20; dockage 1 of 980
			// gives 9.8; other reductions 0.5 of 980 gives 4.9; net is 965.3.
			decimal amountShrinkage = grossAmountSold.decimalValue*shrinkage.decimalValue/100;
			decimal amountDockage = dockage.decimalValue*(grossAmountSold.decimalValue-amountShrinkage)/100;
			decimal amountOtherReductions=otherReductions.decimalValue*(grossAmountSold.decimalValue-amountShrinkage)/100;
			// The net amount must lie between 0 and 999999999.9999. Reductions above 100 percent
			// make it negative and fail here.
			if ((grossAmountSold.decimalValue-(amountShrinkage + amountDockage + amountOtherReductions)) < 0 || (grossAmountSold.decimalValue-(amountShrinkage + amountDockage + amountOtherReductions)) > 999999999.9999m) {
				mb.IShow (string.Format(strings.Get ("DecimalValueError"), 0, 9.999999999999E+08), strings.Get ("Warning") + ": " + strings.Get ("SaleNetAmountSold"), 
					MessageBoxButton.OK, new System.Action (() => {}));
				return false;
			}
			return true;
		}
		void Save(){
            // The sale unit is replaced only when the chosen value for the current unit type is
            // non-null. Otherwise s.AmountUnit keeps its existing item.
            switch (grossAmountSoldUnit.type)
            {
                case UnitType2.VolumeUnit:
                    if (!(grossAmountSoldUnit.VolumeUnitValue == null))
                    {
                        s.AmountUnit.Item = grossAmountSoldUnit.VolumeUnitValue;
                    }
                    break;
                case UnitType2.WeightUnit:
                    if (!(grossAmountSoldUnit.WeightUnitValue == null))
                    {
                        s.AmountUnit.Item = grossAmountSoldUnit.WeightUnitValue;
                    }
                    break;
            }

            s.DateCreated = dateCreated.DateValue;
            s.GrossAmount = grossAmountSold.decimalValue;

			// These are the same formulas Validate checked, so the stored amounts match the net
			// that passed. InitialPrice is price per unit times net: a net of 965.3 at 5 gives
			// 4826.5.
			s.ShrinkageAmount = s.GrossAmount * shrinkage.decimalValue/100;
			s.DockageAmount = dockage.decimalValue*(s.GrossAmount-s.ShrinkageAmount)/100;
			s.OtherReductionsAmount=otherReductions.decimalValue*(s.GrossAmount-s.ShrinkageAmount)/100;
			s.InitialPrice=initialPricePerUnit.decimalValue*(s.GrossAmount - (s.ShrinkageAmount + s.DockageAmount + s.OtherReductionsAmount));


            s.Grade = grade.Value;
            // With no crop selected, s.Item keeps its value. The lookup result is used without a
            // null check.
            if (crop.NameRefValue != null)
            {
                Crop c = Settings.currentFarm.Setup.FindCropByNameRef(crop.NameRefValue);
                s.Item = c.Item;
            }
            s.MoisturePercent = moisture.decimalValue;
            s.Notes = notes.Value;
            s.ProteinPercent = protein.decimalValue;
            // The localized "None" entry clears the buyer. A null selection leaves Supplier
            // untouched.
            if (buyer.NameRefValue != null)
            {
                if (buyer.NameRefValue == strings.Get("None"))
                {
                    s.Supplier = null;
                }
                else
                {
                    s.Supplier = buyer.NameRefValue;
                }
            }
            SaleUpdated();
		}
		public SaveDelegate ValiderEtSauvegarder()
        {
            // close says whether to clear the view and deactivate its controller after a
            // successful save. The delegate returns false, saving nothing, when validation fails.
            return new SaveDelegate((close) =>
            {
				if (Validate ()) {
					Save ();
					CropYear cropYear=(from y in Settings.currentFarm.CropYears where y.Year.Equals(Settings.latestCropYear) select y).First();
					List<Sale> sales = cropYear.Sales.ToList ();
					// A sale whose RowID is not in the list is appended as new. Otherwise
					// sOriginal is removed and s is appended, so an edited sale moves to the end
					// of the array.
					if(sales.Where(op=>op.RowID.Equals(s.RowID)).Count()==0){
						sales.Add (s);
						cropYear.Sales = sales.ToArray ();
						// s becomes the stored instance and a new deep copy becomes the working
						// sale, so later edits stay off the stored sale until the next save.
						sOriginal=s;
						s=Clone.DeepClone<Sale>(sOriginal);
                    }
                    else{
                        sales.Remove(sOriginal);
						sales.Add (s);
						cropYear.Sales = sales.ToArray ();
						sOriginal=s;
						s=Clone.DeepClone<Sale>(sOriginal);
					}
					if(close){
						r.Clear();
                        r.myViewController.DeactivateController(true);
					}
					return true;
				}
                return false;
            });
        }
		void SaleUpdated(){
			// Both flags are set together each time any field of the working sale changes.
			s.update = true;
			s.updateSpecified = true;

		}
        public void BuildValidateAndSaveDelegate()
        {
			// Each handler mirrors one editor into s as soon as the edit ends, so s is current
			// before Save runs.
			dateCreated.DateSelected+=(datetimeelement arg0) => {
				s.DateCreated=dateCreated.DateValue;
				SaleUpdated();
			};
			crop.NameRefSelected += () =>
			{
				Crop newCrop = Settings.currentFarm.Setup.FindCropByNameRef(crop.NameRefValue);
				// Storage rows are cleared only when the crop name actually changes and the sale
				// has storage. A missing s.Item compares as an empty name. The warning appears
				// only when stored amounts total more than zero, and its OK callback does nothing.
				if (newCrop.GetName () != (s.Item == null ? "" : FieldManagerPRO.GetCropName (s.Item)) && s.Storage != null) {
                    if (salestorage.TotalAmount() > 0)
                    {
                        mb.IShow(strings.Get("ConfirmHarvestCropChange"), strings.Get("Warning"), MessageBoxButton.OK, new Action(() =>
                          {
						  }));
                    }
                    s.Storage = new SaleStorage[0];
				}
				s.Item = newCrop.Item;
				// The amount unit resets to a copy of the new crop's inventory unit, so picking
				// another unit leaves the crop's own. The table is rebuilt so the unit and storage
				// rows reflect the new crop.
				s.AmountUnit = Clone.DeepClone(newCrop.InventoryUnit);
				// The table is rebuilt, then the controller reloads, so the new crop's rows are on
				// screen before the sale is marked updated.
				BuildTable ();
				myViewController.ReloadData ();
				SaleUpdated();
            };
            buyer.NameRefSelected += () =>
            {
                // Same buyer rule as Save: "None" clears Supplier, any other name is stored as the
                // supplier.
                if (buyer.NameRefValue == strings.Get("None"))
                {
                    s.Supplier = null;
                }
                else
                {
                    s.Supplier = buyer.NameRefValue;
                }
                BuildTable();
                myViewController.ReloadData();
                SaleUpdated();
            };
            grade.EntryEnded += (object sender, EventArgs e) =>
            {
                s.Grade = grade.Value;
                SaleUpdated();
            };
            moisture.EntryEnded += (object sender, EventArgs e) =>
            {
                s.MoisturePercent = moisture.decimalValue;
                SaleUpdated();
            };
            protein.EntryEnded += (object sender, EventArgs e) =>
            {
                s.ProteinPercent = protein.decimalValue;
                SaleUpdated();
            };
            notes.EntryEnded += (object sender, EventArgs e) =>
            {
                s.Notes = notes.Value;
                SaleUpdated();
            };
            // Amount, reduction and price editors only mark the sale updated here. Their values
            // reach s in Save.
            grossAmountSold.EntryEnded += (sender, e) =>
            {
                SaleUpdated();
            };
            grossAmountSoldUnit.UnitSelected += () =>
            {
                // Same unit choice as Save: a null value for the selected type keeps the current
                // unit item.
                switch (grossAmountSoldUnit.type)
                {
                    case UnitType2.VolumeUnit:
                        if(grossAmountSoldUnit.VolumeUnitValue!=null){
                        s.AmountUnit.Item = grossAmountSoldUnit.VolumeUnitValue;
                        }
                        break;
                    case UnitType2.WeightUnit:
                        if(grossAmountSoldUnit.WeightUnitValue!=null){
                        s.AmountUnit.Item = grossAmountSoldUnit.WeightUnitValue;
                        }
                        break;
                }
                SaleUpdated();
            };
            shrinkage.EntryEnded += (sender, e) =>
            {
                SaleUpdated();
            };
            dockage.EntryEnded += (sender, e) =>
            {
                SaleUpdated();
            };
            otherReductions.EntryEnded += (sender, e) =>
            {
                SaleUpdated();
            };
            initialPricePerUnit.EntryEnded += (sender, e) =>
            {
                SaleUpdated();
            };
			// A change of the storage it came from changes the sale.
			salestorage.whenStorageUpdate += () => {
				SaleUpdated();
			};
        }

			public PortableSaleElement(Sale sa, System.Action DeleteParent){
            // Edits go to a deep copy, so the sale passed in changes only when the save delegate
            // replaces it.
            s = Clone.DeepClone<Sale>(sa);
			sOriginal = sa;
            r.Caption = LabelUtility.GetSaleReadableLabel(s);
            r.Title=LabelUtility.GetSaleTitleReadableLabel (s);
            r.Status = "";
			// Only sales flagged insert can be edited and deleted from the list. Delete removes
			// the sale from the crop year, then runs the caller's DeleteParent.
			if (s.insert) {
				r.CanEdit=true;
				r.Delete = () => { DeleteSale(); DeleteParent(); };
			} else {
				r.CanEdit = false;
			}
			}
		public rootelement GetRootElement(){
			return r;
		}
		public portableviewcontroller myViewController {
			get {
				return r.myViewController;
			}
            set
            {
                r.myViewController = value;
            }
        }
		public string Caption {
			// Caption reads and writes the root element's caption, which the constructor sets from
			// the sale's readable label.
			get{
				return r.Caption;
			}
			set {
				r.Caption = value;
			}
		}
        void OpenDateCreated(){
            // Opens the date picker on the current controller with the localized title; the
            // DateSelected handler then copies the chosen date into s.
            dateCreated.InitAndClick(myViewController, strings.Get("SetDate"));
        }
	}
}
