/*
 * Edits one farm Operation for a mobile form. The constructor deep-clones the operation, so all
 * edits go to the working copy `o`, while `oOriginal` stays the instance stored in the current
 * field's operation array. The checkbox section from BuildActivities adds or removes activity
 * items on the copy through AddOrRemoveActivities, then BuildActivityBranch rebuilds one
 * sub-screen per activity present. Handlers wired in BuildValidateAndSaveDelegate copy each
 * entry's value into the copy as it changes and flag it as updated. The delegate from
 * ValiderEtSauvegarder validates, writes every value back, swaps the copy into the field's array
 * and clones again for further editing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public partial class PortableOperationElement<rootelement,element,view,section,portableviewcontroller,stringelement,uiview,checkboxelement,undefineddatetimeelement, 
		numericelement,dismissablerootelement,radiogroup,radioelement, validatedentryelement,enumelement,environmentelement,messagebox,seedingelement,fertilizingelement,
		manurespreadingelement, pestcontrolelement,tillingelement,otheroperationelement,stringelementglassbutton,datetimeelement,duplicateoperationelement,gisfarmviewelement,
	imagesection,stringelementimage,inputnamerefelement,multilinesection,irrigatingelement,sectionChamp> where 
			rootelement : element,IRootElement<view,section,portableviewcontroller,stringelement,rootelement>, new()
		where section : ISection<element,uiview>, IEnumerable, new()
		where portableviewcontroller : IPortableViewController<rootelement>, new()
		where stringelement : element, IStringElement<element, section,portableviewcontroller, dismissablerootelement>,new()
		where checkboxelement : element, ICheckboxElement<section>, new()
		where undefineddatetimeelement : element,IUndefinedDateTimeElement<datetimeelement, portableviewcontroller,section>, new()
		where numericelement : element, INumericElementUnit<element,section,portableviewcontroller,dismissablerootelement,stringelement,stringelementglassbutton>, new()		
		where dismissablerootelement : IDismissableRootElement<radiogroup,section,element>,new()
		where radiogroup : IRadioGroup, new()
		where radioelement : element,IRadioElement, new()
		where validatedentryelement : element, IValidatedEntryElement<element,section>,new()
		where enumelement : element,IEnumElement<section>,new()
		where environmentelement : IEnvironmentElement<rootelement,portableviewcontroller>,new()
		where messagebox : IMessageBox, new()	
		where seedingelement : ISeedingElement<rootelement,portableviewcontroller>, new()
		where fertilizingelement : IFertilizingElement<rootelement,portableviewcontroller>, new()
		where manurespreadingelement : IManureSpreadingElement<rootelement,portableviewcontroller>, new()
		where pestcontrolelement : IPestControlElement<rootelement,portableviewcontroller>, new()
		where tillingelement : ITillingElement<rootelement,portableviewcontroller>, new()	
		where otheroperationelement : IOtherOperationElement<rootelement,portableviewcontroller>, new()	
		where stringelementglassbutton :element, IStringElement<element,section,portableviewcontroller,dismissablerootelement>, new()	
		where duplicateoperationelement : element,IDuplicateOperationElement<portableviewcontroller>, new()
		where gisfarmviewelement : element, IGISFarmViewElement, new()
		where imagesection :section, IImageSection<portableviewcontroller>,new()
		where stringelementimage :element,IStringElementImage<element,portableviewcontroller>,new()
			where inputnamerefelement : IInputNameRefElement<element,section>,IRootElement<view,section,portableviewcontroller,stringelement,rootelement>, new()
			where multilinesection : section, IMultilineSection<element>, new()
			where irrigatingelement : IIrrigatingElement<rootelement,portableviewcontroller>, new()
			where sectionChamp : section, new()	
		{	
		Operation o;
		Operation oOriginal;
		List<checkboxelement> ch=new List<checkboxelement>();

		section activityBranch=new section();
		undefineddatetimeelement startdate;
		undefineddatetimeelement stopdate;
		numericelement duration;
		numericelement totalarea;
		AreaUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview> areaunit;
		multilinesection notes;
		enumelement status;
		environmentelement myEnvironmentElement;
		rootelement r=new rootelement();
		messagebox mb=new messagebox();
		imagesection Image;
		CropNameRefElement<inputnamerefelement,view, section,portableviewcontroller,stringelement,element,uiview,radioelement,rootelement> crop;
		validatedentryelement cropGrowthStage;


		internal List<string> GetOperationTypes(Operation o)
		{
			// Returns one localized label per activity kind found in the given operation's Items,
			// in the fixed order Seeding, Fertilizing, PestControl, ManureSpreading, Irrigating,
			// Tilling, OtherOperation. Several items of the same kind still give one label, and an
			// empty Items array gives an empty list. The parameter hides the field `o`, and Items
			// must not be null.
			List<string> OperationsTypes=new List<string>();

			if (o.Items.OfType<Seeding>().Count () > 0) {
				OperationsTypes.Add (strings.Get ("Seeding"));
			}

			if (o.Items.OfType<Fertilizing>().Count () > 0) {
				OperationsTypes.Add (strings.Get ("Fertilizing"));
			}

			if (o.Items.OfType<PestControl>().Count () > 0) {
				OperationsTypes.Add (strings.Get ("PestControl"));
			}

			if (o.Items.OfType<ManureSpreading>().Count () > 0) {
				OperationsTypes.Add (strings.Get ("ManureSpreading"));
			}
			if (o.Items.OfType<Irrigating>().Count () > 0) {
				OperationsTypes.Add (strings.Get ("Irrigating"));
			}
			if (o.Items.OfType<Tilling>().Count () > 0) {
				OperationsTypes.Add (strings.Get ("Tilling"));
			}
			if (o.Items.OfType<OtherOperation>().Count () > 0) {
				OperationsTypes.Add (strings.Get ("OtherOperation"));
			}

			return OperationsTypes;
		}

		public void DeleteOperation()
		{
			// Finds the crop year equal to Settings.latestCropYear, then the field whose name
			// reference matches the current field's key; First throws if either is absent.
			CropYear cy = Settings.currentFarm.CropYears.Where(y=>y.Year==Settings.latestCropYear).First();
			Field l = cy.Fields.Where (l1 => l1.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First ();

			// Arrays cannot shrink, so the operations are copied to a list and the result is
			// written back as a new array. `oOriginal` is removed rather than `o`, because only
			// the original is the instance held in the array.
			List<Operation> ops = l.Operations.ToList ();
			ops.Remove (oOriginal);
			l.Operations = ops.ToArray();

			r.Clear();
		}

		public void DeletePhoto()
		{
			// Clearing the image rebuilds the table and then reloads the view so the photo row
			// disappears.
			o.Image = null;
			BuildTable();
			r.myViewController.ReloadData();
		}

		public void GetPhoto()
		{
			// Takes the bytes the view controller captured and shows them through the same
			// rebuild-and-reload sequence as DeletePhoto.
			o.Image = r.myViewController.ImageByte;
			BuildTable();
			r.myViewController.ReloadData();
		}

		public void Cancel()
		{
			// Nothing is written back here; only the clone `o` was changed, so the stored
			// operation keeps its earlier values.
			r.Clear();
			r.myViewController.DeactivateController(true);
		}

		bool Validate()
		{
			// Checks run in order and stop at the first failure; the entry checks come first, and
			// only the activity checks below show a message from this method.
			if (!duration.Validate())
				return false;
			
			if (!totalarea.Validate())
				return false;

			if (!notes.Validate())
				return false;

			if (!cropGrowthStage.Validate())
				return false;

			// An operation needs at least one activity. The callback is empty, so the warning only
			// informs and the save is refused.
			if (o.Items.Count()==0) {
				mb.IShow (strings.Get ("MustSelectAnOperationType"), strings.Get ("Warning"),MessageBoxButton.OK, delegate() {
				});
				return false;
			}
			// Tilling, OtherOperation and Irrigating each need a non-empty Description on their
			// first item. For example, a Description of "" gives Length 0, so test is true, the
			// message reads "...-> Tilling -> Description", and false is returned. Only the first
			// item of each kind is checked.
			if (o.Items.OfType<Tilling>().Count () > 0) {
				bool test = (o.Items.OfType<Tilling> ().First()).Description==null;
				if (!test)
				{
					test = (o.Items.OfType<Tilling> ().First()).Description.Length == 0;
				}

				if (test) {
					mb.IShow (strings.Get ("StringValueMandatoryError") + " -> " + strings.Get ("Tilling") + " -> " + strings.Get ("Description"), strings.Get ("Warning"),MessageBoxButton.OK, delegate() {
					});
 
					return false;
				}
			}

			if (o.Items.OfType<OtherOperation>().Count () > 0) {
				bool test = (o.Items.OfType<OtherOperation> ().First()).Description==null;
				if (!test)
				{
					test = (o.Items.OfType<OtherOperation> ().First()).Description.Length == 0;
				}

				if (test) {
					mb.IShow (strings.Get ("StringValueMandatoryError") + " -> " + strings.Get ("OtherOperation") + " -> " + strings.Get ("Description"), strings.Get ("Warning"),MessageBoxButton.OK, delegate() {
					});

					return false;
				}
			}

			if (o.Items.OfType<Irrigating>().Count () > 0) {
				bool test = (o.Items.OfType<Irrigating> ().First()).Description==null;
				if (!test)
				{
					test = (o.Items.OfType<Irrigating> ().First()).Description.Length == 0;
				}

				if (test) {
					mb.IShow (strings.Get ("StringValueMandatoryError") + " -> " + strings.Get ("Irrigating") + " -> " + strings.Get ("Description"), strings.Get ("Warning"),MessageBoxButton.OK, delegate() {
					});

					return false;
				}
			}

			return true;
		}


		void Save()
		{
			// Copies every form value into `o` again, even values the change handlers already
			// copied, so the saved operation always matches what the form shows.
			o.StartDate = startdate.DateValue;
			o.StopDate = stopdate.DateValue;
			o.Duration = duration.decimalValue;
			o.TotalArea = totalarea.decimalValue;
			// A null unit or crop selection leaves the previous value on `o` unchanged.
			if (areaunit.UnitValue!=null)
				o.TotalAreaUnit.Item = areaunit.UnitValue;
			if (crop.NameRefValue!=null) {
				// Resolves the selected name reference against the farm setup and stores the
				// crop's Item on the operation.
				var mycrop = Settings.currentFarm.Setup.FindCropByNameRef (crop.NameRefValue);
				o.Item = mycrop.Item;
			}
			o.CropGrowthStage = cropGrowthStage.Value;
			o.Notes = notes.Value;
			o.Status=(OperationStatusEnum)status.EnumValue;
			OperationUpdated ();
		}

		public SaveDelegate ValiderEtSauvegarder()
		{
			// The returned delegate takes a close flag. It returns true only after validation
			// passes and the operation is stored; on false the field's array is left as it was.
			return delegate(bool close) {
				if (Validate()) {
					Save ();

					var cy = Settings.currentFarm.CropYears.Where(y=>y.Year==Settings.latestCropYear).First();
					var l = cy.Fields.Where(l1=>l1.Level2LandAndCropYearNameRef==Settings.currentField.Level2LandNameKey).First();
					var ops=l.Operations.ToList();
					// The operation is treated as new when no stored operation has the same RowID,
					// and it is appended. In both branches the saved `o` becomes the new original
					// and a fresh clone becomes `o`, so later edits never touch the stored
					// instance.
					if (ops.Where(op=>op.RowID==o.RowID).Count()==0)
					{
						ops.Add (o);
						l.Operations=ops.ToArray();
						oOriginal=o;
						o=Clone.DeepClone(oOriginal);
					}
					else
					{
						// An existing operation is removed by its original instance and the saved
						// copy is appended, so it moves to the end of the array. For example,
						// saving B in [A,B,C] gives [A,C,B].
						ops.Remove (oOriginal);
						ops.Add (o);
						l.Operations=ops.ToArray();
						oOriginal=o;
						o=Clone.DeepClone(oOriginal);
					}

					// The view controller must receive the new clone; otherwise it would go on
					// editing the instance now held in the array.
					r.myViewController.o=o;
					// With close set, the form is cleared and the controller deactivated as in
					// Cancel, but only after the save.
					if (close) {
						r.Clear();
						r.myViewController.DeactivateController(true);
					}
					return true;
				}
				return false;
			};
		}

		public void AddOrRemoveActivities()
		{
			// Walks OperationUtility.types in step with `ch` by index, so `ch` must be filled by
			// BuildActivities first and its order must match that list. A checked box with no item
			// of its type adds one, with an empty string and the current TotalArea. An unchecked
			// box with such an item removes it.
			int i = 0;
			foreach (Type t in OperationUtility.types) {
				if (ch [i].Value) {
					if (o.Items.Where (it => it.GetType () == t).Count () == 0) {
						o.AddActivityOfType (t, "",Settings.currentFarm,o.TotalArea);
					}
				} else {
					if (o.Items.Where (it => it.GetType () == t).Count () > 0) {
						o.RemoveActivity (t);
					}
				}
				i++;
			}
		}


		public section BuildActivities()
		{
			// Clearing first keeps the list at seven boxes, so a rebuild cannot shift the indexes
			// AddOrRemoveActivities relies on.
			ch.Clear();

			var seeding = new checkboxelement();
			var fertilizing = new checkboxelement();
			var manurespreading = new checkboxelement();
			var pestcontrol = new checkboxelement();
			var irrigating = new checkboxelement();
			var tilling = new checkboxelement();
			var otheroperation = new checkboxelement();

			// Each box starts checked when Items already holds that kind; null Items leaves every
			// box unchecked.
			seeding.Init (strings.Get ("Seeding"), o.Items != null ? o.Items.OfType<Seeding>().Count () > 0 : false, true);
			fertilizing.Init (strings.Get ("Fertilizing"), o.Items != null ? o.Items.OfType<Fertilizing>().Count () > 0 : false, true);
			manurespreading.Init (strings.Get ("ManureSpreading"), o.Items != null ? o.Items.OfType<ManureSpreading>().Count () > 0 : false, true);
			pestcontrol.Init (strings.Get ("PestControl"), o.Items != null ? o.Items.OfType<PestControl>().Count () > 0 : false, true);
			irrigating.Init (strings.Get ("Irrigating"), o.Items != null ? o.Items.OfType<Irrigating>().Count () > 0 : false, true);
			tilling.Init (strings.Get ("Tilling"), o.Items != null ? o.Items.OfType<Tilling>().Count () > 0 : false, true);
			otheroperation.Init (strings.Get ("OtherOperation"), o.Items != null ? o.Items.OfType<OtherOperation>().Count () > 0 : false, true);

			// This order sets the index each box has in AddOrRemoveActivities.
			ch.Add (seeding);
			ch.Add (fertilizing);
			ch.Add (manurespreading);
			ch.Add (pestcontrol);
			ch.Add (irrigating);
			ch.Add (tilling);
			ch.Add (otheroperation);

			foreach (checkboxelement test in ch) {
				// On each tap, the items are synced first, so the branch is rebuilt from the
				// updated Items before the operation is flagged and the view reloaded.
				test.Tapped += delegate(){
					AddOrRemoveActivities ();
					BuildActivityBranch ();
					OperationUpdated();
					r.myViewController.ReloadData();
				};
			}

			var ss=new section();

			foreach (checkboxelement test in ch) {
				ss.Add (test);
			}
			return ss;
		}

		public void BuildActivityBranch()
		{
			// Reuses the existing section when it has an element list and otherwise replaces it.
			// It then adds one sub-root per activity kind present, built from the first item of
			// that kind. Each sub-root shares `r`'s view controller. ManureSpreading comes before
			// PestControl here, unlike in GetOperationTypes.
			if (activityBranch.GetElements() != null)
				activityBranch.Clear();
			else
				activityBranch = new section ();

			if (o.Items != null) {
				if (o.Items.OfType<Seeding> ().Count () > 0) {
					var seedingE = new seedingelement ();
					seedingE.Init (o.Items.OfType<Seeding> ().First (),o);
					seedingE.myViewController = r.myViewController;
					activityBranch.Add (seedingE.GetRootElement ());
				}
				if (o.Items.OfType<Fertilizing> ().Count () > 0) {
					var fertilizingE = new fertilizingelement ();
					fertilizingE.Init (o.Items.OfType<Fertilizing> ().First (),o);
					fertilizingE.myViewController = r.myViewController;
					activityBranch.Add (fertilizingE.GetRootElement ());
				}
				if (o.Items.OfType<ManureSpreading> ().Count () > 0) {
					var manurespreadingE = new manurespreadingelement ();
					manurespreadingE.Init (o.Items.OfType<ManureSpreading> ().First (),o);
					manurespreadingE.myViewController = r.myViewController;
					activityBranch.Add (manurespreadingE.GetRootElement ());
				}
				if (o.Items.OfType<PestControl> ().Count () > 0) {
					var pestcontrolE = new pestcontrolelement ();
					pestcontrolE.Init (o.Items.OfType<PestControl> ().First (),o);
					pestcontrolE.myViewController = r.myViewController;
					activityBranch.Add (pestcontrolE.GetRootElement ());
				}
				if (o.Items.OfType<Irrigating> ().Count () > 0) {
					var irrigatingE = new irrigatingelement ();
					irrigatingE.Init (o.Items.OfType<Irrigating> ().First (),o);
					irrigatingE.myViewController = r.myViewController;
					activityBranch.Add (irrigatingE.GetRootElement ());
				}
				if (o.Items.OfType<Tilling> ().Count () > 0) {
					var tillingE = new tillingelement ();
					tillingE.Init (o.Items.OfType<Tilling> ().First(),o);
					tillingE.myViewController = r.myViewController;
					activityBranch.Add (tillingE.GetRootElement ());
				}
				if (o.Items.OfType<OtherOperation> ().Count () > 0) {
					var otherE = new otheroperationelement ();
					otherE.Init (o.Items.OfType<OtherOperation> ().First(),o);
					otherE.myViewController = r.myViewController;
					activityBranch.Add (otherE.GetRootElement ());
				}
			}
		}
			
		public PortableOperationElement (Operation op,Action DeleteParent)
		{
			// Edits go to a deep clone, and `op` is kept so it can later be found and removed from
			// the field's array.
			o=Clone.DeepClone(op);
			oOriginal = op;

			// An empty array lets the OfType and Count calls elsewhere run without a null check.
			if (o.Items == null)
				o.Items = new OperationType[] { };
			r.Caption=LabelUtility.GetOperationReadableLabel(o);
			r.Title=LabelUtility.GetOperationTitleReadableLabel(o);
			r.Status=LabelUtility.GetOperationStatusReadableLabel(o);

			// Only operations flagged insert can be deleted from the root. The delete first
			// removes the operation from the field, then calls the parent's callback.
			if (o.insert) {
				r.CanEdit = true;
				r.Delete = delegate {
					DeleteOperation();
					DeleteParent();
				};
			} else {
				r.CanEdit=false;
			}
		}

		public rootelement GetRootElement()
		{
			return r;
		}

		public portableviewcontroller myViewController
		{
			get{
				return r.myViewController;
			}
			set{
				r.myViewController=value;
			}
		}

		public string Caption
		{
			get{
				return r.Caption;
			}
			set{
				r.Caption=value;
			}
		}

		public void BuildValidateAndSaveDelegate()
		{
			// Picking a start date also sets the stop date to the same day and makes that day its
			// minimum, so the stop date cannot fall before the start. For example, start 10 gives
			// stop 10 with minimum 10.
			startdate.DateSelected += delegate(datetimeelement param0) {
				o.StartDate=startdate.DateValue;
				o.StopDate=startdate.DateValue;
				stopdate.DateValue=startdate.DateValue;
				stopdate.SetMinimum(startdate.DateValue);
				stopdate.UpdateValue();
				OperationUpdated();
			};
			// Each handler below copies one value into `o` and flags it, so `o` follows the form
			// before any save.
			stopdate.DateSelected += delegate(datetimeelement param0) {
				o.StopDate=stopdate.DateValue;
				OperationUpdated();
			};
			duration.EntryEnded += delegate(object param0, EventArgs param1) {
				o.Duration=duration.decimalValue;
				OperationUpdated();
			};
			totalarea.EntryEnded += delegate(object param0, EventArgs param1) {
				o.TotalArea=totalarea.decimalValue;
				OperationUpdated();
			};
			// Writes into TotalAreaUnit.Item, so TotalAreaUnit must already be non-null on the
			// operation.
			areaunit.UnitSelected+= delegate() {
				o.TotalAreaUnit.Item = areaunit.UnitValue;
				OperationUpdated();
			};

			notes.EntryEnded += delegate(object param0, EventArgs param1) {
				o.Notes=notes.Value;
				OperationUpdated();
			};
			status.EnumSelected+=delegate() {
				o.Status=(OperationStatusEnum)status.EnumValue;
				OperationUpdated();
			};
			// Resolves the selected crop the same way Save does and stores its Item.
			crop.NameRefSelected+=delegate() {
				var mycrop=Settings.currentFarm.Setup.FindCropByNameRef(crop.NameRefValue);
				o.Item=mycrop.Item;
				OperationUpdated();
			};
			cropGrowthStage.EntryEnded+=delegate(object param0, EventArgs param1){
				o.CropGrowthStage=cropGrowthStage.Value;
				OperationUpdated();
			};
		}

		void OperationUpdated()
		{
			// Sets both flags, following the XmlSerializer convention in which a ...Specified
			// member decides whether the optional value is written out.
			o.update = true;
			o.updateSpecified = true;
		}
	}

}
