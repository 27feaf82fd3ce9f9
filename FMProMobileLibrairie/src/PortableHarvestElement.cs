/*
 * Edits one harvest record of the current field in the latest crop year through a generic,
 * platform-neutral element tree rooted at r. The constructor deep-clones the incoming harvest into
 * the working copy o and keeps the stored instance in oOriginal, so edits never touch the farm
 * data until a save. BuildValidateAndSaveDelegate subscribes handlers that write each element's
 * value into o and flag it as updated, so the element fields must already hold elements when it
 * runs. ValiderEtSauvegarder then validates, copies every value into o, and swaps o into the
 * field's harvest array in place of oOriginal. The yield handlers keep total yield equal to yield
 * per area times total area.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public partial class PortableHarvestElement<rootelement, element, view, section, portableviewcontroller, 
	stringelement, uiview, undefineddatetimeelement, datetimeelement,
	enumelement, numericelement, dismissablerootelement, radiogroup, radioelement, 
	inputnamerefelement, validatedentryelement, calculatedstringelement, environmentelement, 
	harveststorageelement, messagebox, gisfarmviewelement, stringelementglassbutton, imagesection, 
	stringelementimage, checkboxelement, multilinesection, sectionChamp> 
		where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
		where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
		where portableviewcontroller : IPortableViewController<rootelement>, new()
		where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
		where undefineddatetimeelement : element, IUndefinedDateTimeElement<datetimeelement, portableviewcontroller, section>, new()
		where enumelement : element, IEnumElement<section>, new()
		where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new()
		where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
		where radiogroup : IRadioGroup, new()
		where radioelement : element, IRadioElement, new()
		where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
		where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
		where calculatedstringelement : element, ICalculatedStringElement<section, portableviewcontroller, dismissablerootelement>, new()
		where environmentelement : IEnvironmentElement<rootelement, portableviewcontroller>, new()
        where harveststorageelement : IHarvestStorageElement<rootelement, portableviewcontroller, section>, new()
        where messagebox : IMessageBox, new()
        where gisfarmviewelement : element, IGISFarmViewElement, new()
        where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where imagesection : section, IImageSection<portableviewcontroller>, new()
        where stringelementimage : element, IStringElementImage<element, portableviewcontroller>, new()
        where checkboxelement : element, ICheckboxElement<section>, new()
        where multilinesection : section, IMultilineSection<element>, new()
        where sectionChamp : section, new()

	{

		Harvest o;
        rootelement r;
		Harvest oOriginal;
		undefineddatetimeelement startdate;
		undefineddatetimeelement stopdate;
		enumelement status;
		numericelement duration;
		numericelement totalarea;
		AreaUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> areaunit;
		checkboxelement phimet;
		checkboxelement productionsiteassessed;
		checkboxelement allglassintact;
		CropNameRefElement<inputnamerefelement, view, section, portableviewcontroller, stringelement, element, uiview, radioelement, rootelement> crop;
		validatedentryelement cropMoisture;
		numericelement cropMoisturePercent;
		numericelement yieldPerArea;
		numericelement totalYield;
		WeightOrVolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> totalYieldUnit;
		validatedentryelement grade;
		multilinesection notes;
        environmentelement envirelement;
        harveststorageelement harvestStorageElement;
        imagesection Image;
        messagebox mb;



		public void DeleteHarvest()
		{
			// First throws if no crop year matches latestCropYear, so a farm without that year
			// fails here.
			FMProXml.fmx201701.CropYear year = Settings.currentFarm.CropYears.Where (y => y.Year == Settings.latestCropYear).First ();

			// The field is matched by comparing its Level2LandAndCropYearNameRef with the current
			// field's Level2LandNameKey; First throws if none matches.
			FMProXml.fmx201701.Field field = year.Fields.Where (l => (l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey)).First ();
			List<FMProXml.fmx201701.Harvest> harvestList = field.Harvests.ToList ();
			// Removes oOriginal, the instance held in the array, not the edited copy o; if it is
			// not found the list is left as it was. The array is rebuilt because an array cannot
			// shrink.
			harvestList.Remove(oOriginal);
			field.Harvests = harvestList.ToArray();
			r.Clear ();
		}




		public void DeletePhoto()
		{
			// The table is rebuilt before the reload so that the photo section reflects the
			// cleared image.
			o.Image = null;
			BuildTable ();
			r.myViewController.ReloadData ();
		}

		public void GetPhoto()
		{
			// Takes the image bytes the view controller currently holds, then rebuilds and reloads
			// the table as DeletePhoto does.
			o.Image = r.myViewController.ImageByte;
			BuildTable ();
			r.myViewController.ReloadData ();
		}


		public void Cancel()
		{
			// The farm data is untouched here, because all edits went into the clone o.
			r.Clear ();
			r.myViewController.DeactivateController (true);
		}

		bool Validate(){

			// Checks stop at the first failing element. Dates, status, checkboxes, units and crop
			// are not validated.
			if (!duration.Validate())
				return false;
			if (!totalarea.Validate())
				return false;
			if (!cropMoisture.Validate())
				return false;
			if (!cropMoisturePercent.Validate())
				return false;
			if (!yieldPerArea.Validate())
				return false;
			if (!totalYield.Validate())
				return false;
			if (!grade.Validate())
				return false;
			if (!notes.Validate())
				return false;
			
			return true;
		}

		void Save(){
			// Copies every element's current value into o, including values the event handlers may
			// already have written, so o matches the screen even if an end-of-entry event never
			// fired.
			o.StartDate = startdate.DateValue; 
			o.StopDate = stopdate.DateValue; 
			o.Duration = duration.decimalValue;
			o.Status = (OperationStatusEnum)status.EnumValue;
			o.TotalArea = totalarea.decimalValue;
			o.TotalYield = totalYield.decimalValue;
			// A null unit leaves the previous area unit in place.
			if (areaunit.UnitValue != null)
				o.TotalAreaUnit.Item = areaunit.UnitValue;
			o.PHIMet = phimet.Value;
			o.ProductionSiteAssessed = productionsiteassessed.Value;
			o.AllGlassIntact = allglassintact.Value;
			o.Notes = notes.Value;
			o.CropMoisture = cropMoisture.Value;
			o.CropMoisturePercent = cropMoisturePercent.decimalValue;
			// Only volume and weight units are written; any other type, or a null value, leaves
			// the existing yield unit unchanged.
			switch (totalYieldUnit.type)
			{
				case UnitType2.VolumeUnit:
					if (totalYieldUnit.VolumeUnitValue != null)
						o.TotalYieldUnit.Item = totalYieldUnit.VolumeUnitValue;
					break;
				case UnitType2.WeightUnit:
					if (totalYieldUnit.WeightUnitValue != null)
						o.TotalYieldUnit.Item = totalYieldUnit.WeightUnitValue;
					break;
			}

			o.Grade = grade.Value;
			// With no crop chosen, o.Item keeps its previous crop.
			if(crop.NameRefValue != null){
				var icrop = Settings.currentFarm.Setup.FindCropByNameRef (crop.NameRefValue);
				o.Item = icrop.Item;
			}
			HarvestUpdated();
		}

		public SaveDelegate ValiderEtSauvegarder()
		{
			// The delegate returns true once the record is stored and false when validation fails,
			// in which case nothing is written.
			return new SaveDelegate 
				(
					
					delegate(bool close)
				{
					if(Validate())
					{
                        Save();
                        var year = Settings.currentFarm.CropYears.Where (y => y.Year == Settings.latestCropYear).First ();

                        var field = year.Fields.Where (l => (l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey)).First ();
						List<FMProXml.fmx201701.Harvest> harvestList = field.Harvests.ToList ();
						// A harvest whose RowID is not yet in the field counts as new and is
						// appended.
						if (harvestList.Where (ha => ha.RowID == o.RowID).Count () == 0)
						{
							harvestList.Add (o);
							field.Harvests = harvestList.ToArray ();
							oOriginal = o;
							// After storing, o becomes the saved instance and a fresh clone
							// becomes the working copy, so later edits stay off the stored record
							// until the next save.
							o = Clone.DeepClone (oOriginal);
						}
						else
						{
							// An existing record is replaced by removing oOriginal and appending
							// o, so the edited harvest moves to the end of the array.
							harvestList.Remove(oOriginal);
							harvestList.Add (o);
							field.Harvests = harvestList.ToArray ();
							oOriginal = o;
							o = Clone.DeepClone (oOriginal);
						}

						// With close false the editor stays open on the new working copy.
						if (close) 
						{
							r.Clear ();
							r.myViewController.DeactivateController (true);
						}


						return true;
					}
					return false;
				}
				);
		}

		void HarvestUpdated()
		{
			// Sets update together with updateSpecified; under the XmlSerializer pattern the
			// Specified companion is what causes update to be written out.
			o.update = true;
			o.updateSpecified = true;
		}


        public PortableHarvestElement(Harvest op, Action DeleteParent)
        {
            r = new rootelement ();
            mb = new messagebox ();
			// Edits go to the clone; oOriginal keeps the stored instance, which DeleteHarvest and
			// the save delegate use to find the record in the field's array.
			o = Clone.DeepClone(op);
			oOriginal = op;

			// A zero area becomes 0.01 only on the working copy, e.g. 0 becomes 0.01, so oOriginal
			// keeps 0 until a save stores o.
			if (o.TotalArea == 0)
				o.TotalArea = 0.01M;

			r.Caption = LabelUtility.GetHarvestReadableLabel (o);
			r.Title = LabelUtility.GetHarvestTitleReadableLabel (o);
			r.Status = LabelUtility.GetHarvestStatusReadableLabel (o);


			// Only records flagged insert can be edited or deleted; deleting removes the harvest
			// from the field first and then calls DeleteParent.
			if (o.insert)
			{
				r.CanEdit = true;
				r.Delete = () => 
				{
					DeleteHarvest ();
					DeleteParent();
				};
			}
			else
				r.CanEdit = false;
			
		}

        public rootelement GetRootElement()
        {
            return r;
        }


		public portableviewcontroller myViewController
		{
			get
			{
				return r.myViewController;
			}
			set
			{
				r.myViewController = value;
			}

		}

		public string Caption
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


        public void BuildValidateAndSaveDelegate()
        {
            

			// Picking a start date also moves the stop date to the same day and makes it the stop
			// date's minimum, so the stop date can never precede the start.
			startdate.DateSelected += delegate(datetimeelement param0)
			{
				o.StartDate = startdate.DateValue;
				o.StopDate = startdate.DateValue;
				stopdate.DateValue = startdate.DateValue;
				stopdate.SetMinimum (startdate.DateValue);
				stopdate.UpdateValue ();
				HarvestUpdated ();
			};


			stopdate.DateSelected += delegate(datetimeelement param0)
			{
				o.StopDate = stopdate.DateValue; 
				HarvestUpdated ();
			};



			duration.EntryEnded += (object param0, System.EventArgs param1) => {
				o.Duration = duration.decimalValue;
				HarvestUpdated ();
			};



			status.EnumSelected += delegate()
			{
				o.Status = (OperationStatusEnum)status.EnumValue;
				HarvestUpdated ();
			};

			// On iOS total yield is always recomputed from yield per area times the new area, e.g.
			// 2.5 × 4 = 10, and the element is only rewritten when the total changed. Storage is
			// recreated only while the area element has focus.
			totalarea.EntryEnded += (object param0, System.EventArgs param1) => {
				if(Settings.ios)
				{
					o.TotalArea = totalarea.decimalValue;
					decimal total = o.TotalYield;
					o.TotalYield = yieldPerArea.decimalValue * o.TotalArea;
					if(total != o.TotalYield)
					{
						totalYield.decimalValue = o.TotalYield;
					}
					if(totalarea.HasFocus())
					{
						harvestStorageElement.createHarvestStorage();
					}
					HarvestUpdated();
					return;
				}



				// Off iOS the total is recomputed only when the area actually changed.
				decimal beforeArea = o.TotalArea;
				o.TotalArea = totalarea.decimalValue;
				if(beforeArea != o.TotalArea)
				{
					o.TotalYield = yieldPerArea.decimalValue * o.TotalArea;
					totalYield.decimalValue = o.TotalYield;
				}
				if(totalarea.HasFocus())
				{
					harvestStorageElement.createHarvestStorage();
				}
				HarvestUpdated();
			};
			// The unit is written even when UnitValue is null, unlike in Save.
			areaunit.UnitSelected += delegate
			{
				o.TotalAreaUnit.Item = areaunit.UnitValue;
				HarvestUpdated ();
			};

			phimet.Tapped += delegate
			{
				o.PHIMet = phimet.Value;
				HarvestUpdated ();
			};

			productionsiteassessed.Tapped += delegate
			{
				o.ProductionSiteAssessed = productionsiteassessed.Value;
				HarvestUpdated ();
			};


			allglassintact.Tapped += delegate
			{
				o.AllGlassIntact = allglassintact.Value;
				HarvestUpdated ();
			};

			notes.EntryEnded += (object param0, System.EventArgs param1) => {
				o.Notes = notes.Value;
				HarvestUpdated ();
			};

			cropMoisture.EntryEnded += (object param0, System.EventArgs param1) => {
				o.CropMoisture = cropMoisture.Value;
				HarvestUpdated ();
			};

			cropMoisturePercent.EntryEnded += (object param0, System.EventArgs param1) => {
				o.CropMoisturePercent = cropMoisturePercent.decimalValue;
				HarvestUpdated ();
			};
			#region yield
			// The iOS branch always recomputes the total from the entered rate and the current
			// area.
			yieldPerArea.EntryEnded+= (object param0, System.EventArgs param1) =>
			{
				if(Settings.ios)
				{
					decimal beforeYield = o.TotalYield;
					o.TotalYield = yieldPerArea.decimalValue * o.TotalArea;
					if(beforeYield != o.TotalYield)
					{
						totalYield.decimalValue = o.TotalYield;
					}
					if(yieldPerArea.HasFocus ())
					{
						harvestStorageElement.createHarvestStorage();
					}
					HarvestUpdated();
					return;
				}


					// Off iOS the stored rate is rebuilt from the totals and rounded to 4 places
					// before comparing. Example: total 10 over area 3 gives 3.3333; re-entering
					// 3.3333 changes nothing, so the total stays 10 instead of becoming 9.9999.
					decimal yieldPerAreaOld = 0;

					if (o.TotalArea > 0)
						yieldPerAreaOld = Math.Round(o.TotalYield / o.TotalArea, 4);
				if(yieldPerAreaOld != yieldPerArea.decimalValue)
				{
					o.TotalYield = yieldPerArea.decimalValue * o.TotalArea;
					totalYield.decimalValue = o.TotalYield;
				}
					if(yieldPerArea.HasFocus ())
					{
						harvestStorageElement.createHarvestStorage();
					}
					HarvestUpdated ();
			};



			// A changed total yield derives the rate back as total divided by area; with zero area
			// the rate is left as it was.
			totalYield.EntryEnded+= (object param0, System.EventArgs param1) =>
			{
				decimal beforeTotalYield = o.TotalYield;
				o.TotalYield = totalYield.decimalValue;
	
				if (beforeTotalYield != o.TotalYield)
				{
					if (o.TotalArea > 0)
						yieldPerArea.decimalValue = o.TotalYield / o.TotalArea;
				}
				HarvestUpdated ();
			};

			// Unlike Save, a null unit value is also written here.
			totalYieldUnit.UnitSelected += delegate
			{
				switch(totalYieldUnit.type)
				{
					case UnitType2.VolumeUnit:
					o.TotalYieldUnit.Item = totalYieldUnit.VolumeUnitValue;
						break;
					case UnitType2.WeightUnit:
					o.TotalYieldUnit.Item = totalYieldUnit.WeightUnitValue;
						break;
				}
				HarvestUpdated ();
				
			};

			// The storage total overrides total yield, and the rate is recomputed on every storage
			// update whenever the area is above zero.
			harvestStorageElement.whenStorageUpdate+= delegate 
            {
				decimal beforeTotalYield = o.TotalYield;
				o.TotalYield= harvestStorageElement.TotalAmount ();
				if(beforeTotalYield != o.TotalYield)
				{
					totalYield.decimalValue = o.TotalYield;
				}
				if (o.TotalArea > 0)
					yieldPerArea.decimalValue = harvestStorageElement.TotalAmount () / o.TotalArea;
				HarvestUpdated ();
            };
			#endregion
			grade.EntryEnded += (object param0, System.EventArgs param1) => {
				o.Grade = grade.Value;
				HarvestUpdated ();
			};

			crop.NameRefSelected += delegate
			{
				var icrop = Settings.currentFarm.Setup.FindCropByNameRef (crop.NameRefValue);
				// The comparison uses an empty name when no crop is set yet, so choosing the first
				// crop also counts as a change.
				if(icrop.GetName() != (o.Item == null ? "" : FieldManagerPRO.GetCropName(o.Item)))
				{
					if (o.Storage != null)
					{
						if (harvestStorageElement.TotalAmount() > 0)
						{
							// The dialog's callback does nothing, and the storage is cleared right
							// after the call, whatever the user does.
							mb.IShow(strings.Get("ConfirmHarvestCropChange"), strings.Get("Warning"),MessageBoxButton.OK, delegate {
								return;
							});
						}
						// Storage recorded for the previous crop is discarded whenever the crop
						// changes, even when its total amount is zero.
						o.Storage = new FMProXml.fmx201701.HarvestStorage[0];
					}
				}
				o.Item = icrop.Item;
				// The yield unit follows a copy of the chosen crop's inventory unit. If the crop has
				// none, the farm default is used.
				o.TotalYieldUnit = Clone.DeepClone(icrop.InventoryUnit);
				if(o.TotalYieldUnit == null)
					o.TotalYieldUnit = UnitUtility.DefaultInventoryUnit(true, Settings.currentFarm);
				// Rebuilt because the yield unit may have changed along with the crop.
				BuildTable();
				myViewController.ReloadData();
				HarvestUpdated ();
				
			};


			

		}
	}
}
