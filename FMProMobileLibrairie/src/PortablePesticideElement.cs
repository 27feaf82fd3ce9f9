/*
 * Builds and runs an edit form for one pesticide application within a pest-control operation,
 * generic over the UI element types for iOS and Android. Init deep-clones the pesticide, fills a
 * zero area from the current field's total area and captions the root with the per-area rate.
 * BuildTable creates area, rate, calculated amount, amount unit and lot number rows. It then wires
 * handlers that recompute the amount as rate times area and relabel the rate unit when an amount
 * unit is picked. The rate itself is never stored: it is derived as amount divided by area on
 * load. Save writes back area, amount, unit and lot number, and the save delegate swaps the clone
 * into the parent operation.
 */
using System;
using FMProXml;
using FMProXml.fmx201701;
using System.Linq;

namespace FMProMobileLibrairie
{
	/// <summary>
	/// Portable Pesticide dialogs specifically for iOS and Android
	/// </summary>
	public class PortablePesticideElement <
		rootelement, 
		element, 
		view, 
		section,
		portableviewcontroller,
		stringelement,
		inputnamerefelement,
		uiview,
		radioelement,
		numericelement,
		calculatedstringelement,
		dismissablerootelement,
		radiogroup,
		validatedentryelement,
		stringelementglassbutton,
		messagebox
		>
		where rootelement : element, IRootElement<
															view, 
															section, 
															portableviewcontroller,
															stringelement,
															rootelement
															>, new()
		where section : ISection<element,uiview>, System.Collections.IEnumerable, new()
		where portableviewcontroller : IPortableViewController<rootelement>, new()
		where stringelement : element, IStringElement<
															element, 
															section, 
															portableviewcontroller,
															dismissablerootelement
															>, new()
		where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<
															view, 
															section, 
															portableviewcontroller,
															stringelement,
															rootelement
															>, new()
		where radioelement : element, IRadioElement, new()
		where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new()
		where calculatedstringelement : element, ICalculatedStringElement<section, portableviewcontroller, dismissablerootelement>, new()
		where dismissablerootelement : IDismissableRootElement<
		radiogroup, 
		section, 
		element>, new()
		where radiogroup : IRadioGroup, new()
		where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
		where stringelementglassbutton : element, IStringElement<
															element, 
															section, 
															portableviewcontroller,
															dismissablerootelement
															>, new()
		where messagebox : IMessageBox, new()
	{
		public PestControlPesticide PestControlPesticide;//this one will currently be held modified and be the one saved
		public PestControlPesticide PestControlPesticideOriginal;//this will be kept as you left it if you cancelled. It will take the place of the previous pesticide in the db if you saved.

		private stringelement fe;
		private numericelement rate;
		private calculatedstringelement amount;
		private WeightVolumeOrOtherUnitElement<dismissablerootelement, radiogroup, element, radioelement, section,uiview> amountUnit;
		private validatedentryelement lotNumber;
		private numericelement area;


		private FMProXml.fmx201701.PestControl fertilizing;

		public delegate void RemoveAPesticide(FMProXml.fmx201701.PestControlPesticide f);
		public delegate void UpdateAPesticide(PortablePesticideElement<
			rootelement,
			element,
			view,
			section,
			portableviewcontroller,
			stringelement,
			inputnamerefelement,
			uiview,
			radioelement,
			numericelement,
			calculatedstringelement,
			dismissablerootelement,
			radiogroup,
			validatedentryelement,
			stringelementglassbutton,
			messagebox
		> f);
		private RemoveAPesticide WhenRemoveAPesticide;
		private UpdateAPesticide WhenUpdateAPesticide;

		private rootelement r;
		private messagebox mb;

		private stringelement areaUnitElement;
		private string areaUnit = "";//iOS can gert me the unit from area, but not android for some reason
		private stringelement rateUnitElement;
			
		private bool Validate()
		{
			// Rate, lot number and area are checked in that order; the amount row is not checked
			// because it is computed.
			if (!rate.Validate())
				return false;

			if (!lotNumber.Validate())
				return false;

			if (!area.Validate())
				return false;
				
			return true;
		}

		private void Save()
		{
			// Area is stored first because the amount is derived from it; for example, rate 2.5
			// and area 4 store an Amount of 10.
			PestControlPesticide.Area = area.decimalValue;
			PestControlPesticide.Amount = rate.decimalValue * PestControlPesticide.Area;
			// The unit item is overwritten only when the selector holds a value of the chosen
			// kind; otherwise the previously stored unit stays.
			switch (amountUnit.type)
			{
				case UnitType2.OtherUnit:

					if (amountUnit.OtherUnitValue != null)
						PestControlPesticide.AmountUnit.Item = amountUnit.OtherUnitValue;
			
					break;
				case UnitType2.VolumeUnit:

					if (amountUnit.VolumeUnitValue != null)
						PestControlPesticide.AmountUnit.Item = amountUnit.VolumeUnitValue;
				
					break;
				case UnitType2.WeightUnit:

					if (amountUnit.WeightUnitValue != null)
						PestControlPesticide.AmountUnit.Item = amountUnit.WeightUnitValue;

					break;
			}
			PestControlPesticide.LotNumber = lotNumber.Value;

			// The callback runs after every field is copied, so it sees the values being saved.
			if (WhenUpdateAPesticide != null)
				WhenUpdateAPesticide(this);
		}

		public SaveDelegate ValiderEtSauvegarder()
		{
			return delegate(bool close)
			{
				// On failure the parent is untouched and false is returned, so the caller can keep
				// the form open.
				if (Validate())
				{
					Save();
					// The original reference is removed and the clone added, so the edited copy
					// replaces the original in the operation.
					fertilizing.RemovePestControlPesticide(PestControlPesticideOriginal);
					fertilizing.AddPestControlPesticide(PestControlPesticide);
					if (close)
					{
						r.Clear();
						r.myViewController.DeactivateController(true);	
					}
					return true;
				}
				else return false;
			};
		}

		public void Cancel()
		{
			r.Clear();
			r.myViewController.DeactivateController(true);
		}

		void BuildValidateAndSaveDelegate()
		{
			// This captured local is shared by both EntryEnded handlers and tracks the amount last
			// shown. It starts from the stored Amount.
			decimal shownAmount = PestControlPesticide.Amount;
			//Action permet de lancer l'event sans changer de page
			rate.EntryEnded += delegate
			{	        	
				// The displayed amount is recomputed only when rate times area differs from the
				// amount shown.
				decimal arate = shownAmount;
				// Example: with rate 3 and area 5, brate is 15. If 12 was shown, the amount
				// becomes 15, and ending entry again with the same values does nothing.
				decimal brate = rate.decimalValue * area.decimalValue;
				if (arate != brate)
				{
					amount.SetValueAndUpdate(brate);
					shownAmount = brate;
				}
			};

			//Action permet de lancer l'event sans changer de page
			amountUnit.UnitSelected +=  delegate
			{	        	
				// The rate unit label becomes the chosen unit's value, a slash, then the area unit
				// passed to Init.
				switch (amountUnit.type)
				{
					case UnitType2.OtherUnit:

						rateUnitElement.SetValue(amountUnit.OtherUnitValue.Value + "/" + areaUnit);

						break;
					case UnitType2.VolumeUnit:

						rateUnitElement.SetValue(amountUnit.VolumeUnitValue.Value + "/" + areaUnit);

						break;
					case UnitType2.WeightUnit:


						rateUnitElement.SetValue(amountUnit.WeightUnitValue.Value + "/" + areaUnit);

						break;
				}
			};

			//Action permet de lancer l'event sans changer de page
			area.EntryEnded += delegate
			{	        	
				// This is the same calculation as the rate handler, so editing either operand
				// refreshes the amount, and both handlers keep shownAmount in step.
				decimal arate = shownAmount;
				decimal brate = rate.decimalValue * area.decimalValue;
				if (arate != brate)
				{
					amount.SetValueAndUpdate(brate);
					shownAmount = brate;
				}
			};


		}

		void DeletePesticide()
		{
			r.Caption = "";
			r.Clear();

			// The callback gets the original pesticide held by the parent, not the clone.
			if (WhenRemoveAPesticide != null)
				WhenRemoveAPesticide(PestControlPesticideOriginal);

		}

		public void BuildTable()
		{
			// Clearing first lets repeated calls rebuild the form without duplicating rows.
			r.Clear();
			r.Caption = "";
			fe = new stringelement();
			fe.Init(strings.Get("Pesticide").ToUpper(), PestControlPesticide.PesticideAndCropYearNameRef);
			r.Add(fe.GetSection());
			area = new numericelement();
			areaUnitElement = new stringelement();
			rateUnitElement = new stringelement();
			rate = new numericelement();
			amount = new calculatedstringelement();
			// The unit selector starts from the clone's current AmountUnit.
			amountUnit = new WeightVolumeOrOtherUnitElement<dismissablerootelement, radiogroup, element, radioelement,section, uiview>(strings.Get("AmountUnit"), PestControlPesticide.AmountUnit);
			lotNumber = new validatedentryelement();

			// This shows the areaUnit set by Init; before Init it is the empty default.
			areaUnitElement.Init("", areaUnit);
			// Area is limited to the range .99 through 999999999.99 and is displayed with
			// areaUnitElement as its unit label.
			area.Init(strings.Get("Area"), PestControlPesticide.Area, .99m, 999999999.99m, r.myViewController, areaUnitElement, false, 0.00m, false, false);
			rateUnitElement.Init("", PestControlPesticide.AmountUnit + "/" + areaUnit);
			// The rate starts as amount divided by area when area is positive, else 0, which
			// avoids dividing by zero; for example, amount 10 and area 4 give a rate of 2.5.
			rate.Init(strings.Get("Rate"), PestControlPesticide.Area > 0 ? PestControlPesticide.Amount / PestControlPesticide.Area : 0, 0.00m, 999999999999.9999m, r.myViewController, rateUnitElement, false, 0.00m, false, false);
			// The amount row is given the unit selector's root element, tying the displayed amount
			// to the unit choice.
			amount.Init(strings.Get("Amount"), PestControlPesticide.Amount, 4, r.myViewController, amountUnit.GetRootElement());
			lotNumber.Init(strings.Get("LotNumber"), PestControlPesticide.LotNumber, 1, 30, false, false);

			section se = new section();
			se.Caption = strings.Get("Details");
			r.Add(se);

			r.Add(area.GetSection());
			r.Add(rate.GetSection());
			if(Settings.ios)
				amountUnit.GetRootElement().GetSectionUnique();
			r.Add(amount.GetSection());
			r.Add(lotNumber.GetSection());

			// Handlers are wired last because they reference area, rate, amount and amountUnit
			// created above; each rebuild wires them onto the new objects.
			BuildValidateAndSaveDelegate();
		}


        public PortablePesticideElement(PestControlPesticide ffe, PestControl parent, bool createdByApp, UpdateAPesticide whenUpdate, RemoveAPesticide whenRemove, string operationAreaUnit)
            : this()
        {
            // The chained parameterless constructor has already created the root and message box
            // that Init uses.
            Init(ffe, parent, createdByApp, whenUpdate, whenRemove, operationAreaUnit);
        }

        public void Init(PestControlPesticide ffe, PestControl parent, bool createdByApp, UpdateAPesticide whenUpdate, RemoveAPesticide whenRemove, string operationAreaUnit)
        {
            // This must be set before the caption below and before BuildTable, which both read it.
            areaUnit = operationAreaUnit;
            // Example: amount 10 and area 3 give a rate of 3.333..., which the caption shows
            // rounded to 3.33, followed by the amount unit, a slash and the area unit.
            r.Caption = ffe.PesticideAndCropYearNameRef + " (" + Math.Round((ffe.Area > 0 ? ffe.Amount / ffe.Area : 0), 2) + " " + ffe.AmountUnit + "/" + areaUnit + ")";
            r.CanEdit = true;
            r.Delete = delegate() { DeletePesticide(); };
            WhenRemoveAPesticide = whenRemove;
            WhenUpdateAPesticide = whenUpdate;
            // Edits go to a deep clone, so that Cancel leaves the operation's record untouched.
            PestControlPesticide = Clone.DeepClone(ffe);
            PestControlPesticideOriginal = ffe;
            // A zero area is filled from the current farm's latest crop year for the current
            // field. First throws if no such crop year or land entry exists, and a null TotalArea
            // gives 0.
            if (PestControlPesticide.Area == 0)
            {
                decimal? totalarea = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear)
                    .First().PerYearSetup.Level2LandAndCropYear.Where(l2lcy => l2lcy.Level2LandNameRef == Settings.currentField.Level2LandNameKey)
                    .First().TotalArea;
                PestControlPesticide.Area = totalarea != null ? (decimal)totalarea : 0;
            }
            // This is the parent operation the save delegate removes the original from and adds
            // the clone to.
            fertilizing = parent;
        }

		public PortablePesticideElement()
		{
			// This leaves the pesticide fields unset, so Init must follow before BuildTable.
			r = new rootelement();
			mb = new messagebox();
		}


		public virtual rootelement GetRootElement()
		{
			return r;
		}

		public virtual portableviewcontroller myViewController
		{ 
			get
			{ 
				// BuildTable passes this controller to the numeric and calculated rows, so it
				// should be set before BuildTable.
				return r.myViewController;
			}
			set
			{ 
				r.myViewController = value;
			}
		}

		public String Caption
		{ 
			get
			{ 
				return r.Caption;
			}
			set
			{ 
				r.Caption = value;
			}
		}


	}
}
