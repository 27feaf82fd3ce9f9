/*
 * Edits one weather observation of the current field through a form assembled from generic element
 * types, so the same logic can back different UI toolkits. The constructor deep-clones the given
 * observation into `o`, which all edits touch, and keeps the caller's instance as `oOriginal`,
 * which is the one stored in the field. BuildTable must run before validation or saving, because
 * it creates the input elements and then calls BuildValidateAndSaveDelegate to wire their change
 * events to `o`. The save delegate validates, copies every value into `o`, swaps it into the
 * field's observation array, and clones again so later edits stay off the stored instance.
 */
using FMProXml.fmx201701;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProMobileLibrairie
{
	/// <summary>
	/// Form controller for a single ObservationWeather; the type parameters supply the concrete
	/// root, section and element classes, each of which must have a parameterless constructor.
	/// </summary>
	public class PortableObservationWeatherElement<rootelement, element, view, section, portableviewcontroller,
					  stringelement, uiview, undefineddatetimeelement, datetimeelement, validatedentryelement, 
					  messagebox, gisfarmviewelement, stringelementglassbutton,
					  imagesection, multilinesection, numericelement, dismissablerootelement,
					  radiogroup, radioelement, sectionChamp>
			where rootelement :
					element,
					IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
			where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
			where portableviewcontroller : IPortableViewController<rootelement>, new()
			where stringelement : element,
					IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
			where undefineddatetimeelement : element,
					IUndefinedDateTimeElement<datetimeelement, portableviewcontroller, section>, new()
			where validatedentryelement : element,
					IValidatedEntryElement<element, section>, new()
			where messagebox : IMessageBox, new()
			where gisfarmviewelement : element, IGISFarmViewElement, new()
			where stringelementglassbutton : element,
					IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
			where imagesection : section, IImageSection<portableviewcontroller>, new()
			where multilinesection : section, IMultilineSection<element>, new()
			where numericelement : element,
					INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, 
											stringelement, stringelementglassbutton>, new()
			where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
			where radiogroup : IRadioGroup, new()
			where radioelement : element, IRadioElement, new()
			where sectionChamp : section, new()
	{
		ObservationWeather o = null;
		ObservationWeather oOriginal = null;
		undefineddatetimeelement date;
		validatedentryelement description;
		numericelement amount;
		SpeedDistanceOrTemperatureUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> amountUnit;
		multilinesection notes;
		rootelement r;
		messagebox mb;
		imagesection Image;
		public void DeleteObservation()
		{
			// Finds the field for the current farm, latest crop year and current field; First
			// throws if either lookup finds nothing.
			CropYear cy = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
			Field f = cy.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();

			List<ObservationWeather> lO = f.ObservationsWeather.ToList();

			// Removes the stored instance, not the edited clone, since only `oOriginal` is in the
			// array.
			lO.Remove(oOriginal);
			f.ObservationsWeather = lO.ToArray();

			// Empties the form so nothing on screen still points at the deleted observation.
			r.Clear();
		}
		public void DeletePhoto()
		{
			o.Image = null;
			// Rebuilds the whole table, which recreates every element and rewires its handlers, so
			// the image section disappears.
			BuildTable();
			r.myViewController.ReloadData();
		}
		public void GetPhoto()
		{
			// Takes the bytes the view controller captured; if they are null the table is rebuilt
			// without an image section.
			o.Image = r.myViewController.ImageByte;
			BuildTable();
			r.myViewController.ReloadData();
		}
		public void Cancel()
		{
			// Edits went only to the clone, so closing without saving leaves the stored
			// observation unchanged.
			r.Clear();
			r.myViewController.DeactivateController(true);
		}
		bool Validate()
		{
			// Description (libre)
			if (!this.description.Validate())
			{
				// Checks stop at the first failure, so only that element's error is reported.
				return false;
			}
			// Notes
			if (!this.notes.Validate())
			{
				return false;
			}
			// amount (libre)
			if (!this.amount.Validate())
			{
				return false;
			}

			return true;
		}
		void Save()
		{
			// Copies every field again instead of relying on the change events, which may not have
			// fired for the entry being edited when save is pressed.
			o.Date = date.DateValue;
			o.Notes = this.notes.Value;
			o.Description = this.description.Value;
			o.Amount = this.amount.decimalValue;

			if (o.AmountUnit == null)
			{
				o.AmountUnit = new AnySpeedDistanceOrTemperature();
			}
			// If the selected type has no value, Item keeps whatever unit it held before.
			switch (this.amountUnit.type)
			{
				case UnitType2.SpeedUnit:
					if (this.amountUnit.SpeedUnitValue != null)
					{
						o.AmountUnit.Item = this.amountUnit.SpeedUnitValue;
					}
					break;

				case UnitType2.DistanceUnit:
					if (this.amountUnit.DistanceUnitValue != null)
					{
						o.AmountUnit.Item = this.amountUnit.DistanceUnitValue;
					}
					break;

				case UnitType2.TemperatureUnit:
					if (this.amountUnit.TemperatureUnitValue != null)
					{
						o.AmountUnit.Item = this.amountUnit.TemperatureUnitValue;
					}
					break;
			}

			ObservationWeatherUpdated();
		}
		public SaveDelegate ValiderEtSauvegarder()
		{
			// Returns true only when validation passed and the data was saved; `close` also
			// dismisses the form.
			return new SaveDelegate(delegate (bool close)
			{
				if (Validate())
				{
					Save();

					

					CropYear cy = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
					Field f = cy.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();

					List<ObservationWeather> lO = f.ObservationsWeather.ToList();

					// No stored observation with this RowID means this is a new one, so it is
					// appended rather than replaced.
					if (lO.Where(ob => ob.RowID == o.RowID).Count() == 0)
					{
						lO.Add(o);
						f.ObservationsWeather = lO.ToArray();
						oOriginal = o;

						// The saved instance now lives in the array; editing a fresh clone keeps
						// later unsaved changes out of it.
						o = Clone.DeepClone(oOriginal);
					}
					else
					{
						// On a second save of a new observation, `oOriginal` is the instance added
						// by the first save, so that one is replaced.
						lO.Remove(oOriginal);
						lO.Add(o);
						f.ObservationsWeather = lO.ToArray();
						oOriginal = o;

						o = Clone.DeepClone(oOriginal);
					}
					if (close)
					{
						r.Clear();
						r.myViewController.DeactivateController(true);
					}
					return true;
				}
				return false;
			});
		}

		private void ObservationWeatherUpdated()
		{
			// Both flags are set because the serialized update value is only written when
			// updateSpecified is true.
			o.update = true;
			o.updateSpecified = true;
		}


		public void BuildValidateAndSaveDelegate()
		{

			//save the data when it changes
			date.DateSelected += delegate {
				// Each handler writes one element's value into the working copy as soon as the
				// user finishes with it.
				o.Date = date.DateValue;
				ObservationWeatherUpdated();
			};
			notes.EntryEnded += delegate {
				o.Notes = notes.Value;
				ObservationWeatherUpdated();
			};
			description.EntryEnded += delegate {
				o.Description = description.Value;
				ObservationWeatherUpdated();
			};
			amount.EntryEnded += delegate {
				o.Amount = amount.decimalValue;
				ObservationWeatherUpdated();
			};
			amountUnit.UnitSelected += delegate {
				if (o.AmountUnit == null)
				{
					o.AmountUnit = new AnySpeedDistanceOrTemperature();
				}

				switch (this.amountUnit.type)
				{
					case UnitType2.SpeedUnit:
						if (this.amountUnit.SpeedUnitValue != null)
						{
							o.AmountUnit.Item = this.amountUnit.SpeedUnitValue;
						}
						break;

					case UnitType2.DistanceUnit:
						if (this.amountUnit.DistanceUnitValue != null)
						{
							o.AmountUnit.Item = this.amountUnit.DistanceUnitValue;
						}
						break;

					case UnitType2.TemperatureUnit:
						if (this.amountUnit.TemperatureUnitValue != null)
						{
							o.AmountUnit.Item = this.amountUnit.TemperatureUnitValue;
						}
						break;
				}

				ObservationWeatherUpdated();
			};
		}

		public void BuildTable()
		{

			// Removes all earlier sections, since BuildTable runs again after photo changes.
			r.Clear();
			r.Caption = "";
			r.Add(new sectionChamp());
			// GIS Section

			if (Settings.CurrentFieldHasGeometry())
			{
				// Creates an empty sampling-point overlay on first use, so the map element always
				// has an overlay object.
				if (o.GISOverlayData == null)
				{
					o.GISOverlayData = new GISOverlay();
					o.GISOverlayData.SamplingPointsGISOverlay();
				}
				gisfarmviewelement sSample = new gisfarmviewelement();
				sSample.Init(strings.Get("ShowMap"), o.GISOverlayData, o, delegate
				{
					r.myViewController.StartGISweather(o);
					ObservationWeatherUpdated();
				});

				section secSample = new section();
				secSample.Add(sSample);

				section sect = secSample;
				sect.Caption = strings.Get("GIS");

				r.Add(sect);

			}
			// init and build the ui items
			date = new undefineddatetimeelement();
			description = new validatedentryelement();
			amount = new numericelement();
			notes = new multilinesection();
			// Built before `amount` because the amount element takes this unit picker's root
			// element.
			amountUnit = new SpeedDistanceOrTemperatureUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("WeatherAmountUnit"), o.AmountUnit);

			date.Init(strings.Get("StartDate"), o.Date);

			date.Click = delegate
			{
				date.InitAndClick(r.myViewController, strings.Get("SetDate"));
			};

			description.Init(strings.Get("Description"), o.Description, 1, 30, true, false);
			// A missing amount is shown as 0; accepted values run from -99999999.99 to
			// 99999999.99.
			amount.Init(strings.Get("WeatherAmount"), o.Amount ?? 0, (decimal)-99999999.99,(decimal) 99999999.99, r.myViewController, amountUnit.GetRootElement(), false, 0, false, true);
			notes.Init(strings.Get("Notes"), o.Notes, 1, 32767, Settings.multilineMaxLine, false, true);
			r.Add(description.GetSection());
			r.Add(date.GetSection());
			r.Add(amount.GetSection());
			if (Settings.ios)
			{
				amountUnit.GetRootElement().GetSectionUnique();
			}
			r.Add(notes);

			// A picture left in Settings for this observation's RowID is moved in once, and the
			// Settings slots are cleared so it is not applied twice.
			if (o.Image == null && Settings.pictureGuid == o.RowID && Settings.picture != null)
			{
				o.Image = Settings.picture;
				Settings.picture = null;
				Settings.pictureGuid = null;
				r.myViewController.ReloadData();
			}

			if (o.Image != null)
			{
				Image = new imagesection();
				Image.Init(r.Caption, o.Image, this.myViewController, delegate {
					DeletePhoto();
				}, false);
				r.Add(this.Image);
			}

			// Must follow the element creation above, since the handlers attach to the elements
			// just built.
			BuildValidateAndSaveDelegate();

		}

		public PortableObservationWeatherElement(ObservationWeather op, Action DeleteParent)
		{
			r = new rootelement();
			mb = new messagebox();
			// The form edits a deep copy; the caller's object is kept as the one to remove or
			// replace on save.
			o = Clone.DeepClone<ObservationWeather>(op);
			oOriginal = op;

			r.Caption = LabelUtility.GetObservationWeatherReadableLabel(o);
			r.Title = LabelUtility.GetObservationTitleReadableLabel(o);
			r.Status = "";

			// show the delete button only if the user has created the object
			if (o.insert)
			{
				// Only observations flagged as inserted can be deleted; deleting removes it from
				// the field and then lets the parent react.
				r.CanEdit = true;
				r.Delete = delegate
				{
					DeleteObservation();
					DeleteParent();
				};
			}
			else
			{
				r.CanEdit = false;
			}
		}
		public rootelement GetRootElement()
		{
			return this.r;
		}

		public portableviewcontroller myViewController
		{
			get { return r.myViewController; }
			set { r.myViewController = value; }
		}
		public string Caption
		{
			get {
				return this.r.Caption;
			}
			set
			{
				this.r.Caption = value;
			}
		}
	}
}
