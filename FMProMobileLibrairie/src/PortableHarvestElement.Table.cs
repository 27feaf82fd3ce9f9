/*
 * Fills r with the harvest screen's sections in a fixed order. Each editor is built from the
 * current values on o and kept in a field of this class. Missing values on o are shown as
 * defaults: a null duration or moisture percent as 0, and a null check as unchecked. A missing
 * environment is created on o before its editor is built, and the photo section appears only when
 * o has an image.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public partial class PortableHarvestElement<rootelement, element, view, section, portableviewcontroller, stringelement, uiview, undefineddatetimeelement, datetimeelement, enumelement, numericelement, dismissablerootelement, radiogroup, radioelement, inputnamerefelement, validatedentryelement, calculatedstringelement, environmentelement, harveststorageelement, messagebox, gisfarmviewelement, stringelementglassbutton, imagesection, stringelementimage, checkboxelement, multilinesection, sectionChamp>
	{
		/// <summary>
		/// The harvest's screen: crop, dates, status, area, yield per area and total yield, the
		/// storage it went to, the checks, moisture, grade, the environment, notes and the photo.
		/// Every field is written to the working copy when its entry ends.
		/// </summary>
		public void BuildTable()
		{
			// Clearing first means a rebuild replaces the sections instead of appending a second
			// copy.
			r.Clear();
			r.Add(new sectionChamp());

			crop = new CropNameRefElement<inputnamerefelement, view, section, portableviewcontroller, stringelement, element, uiview, radioelement, rootelement>(strings.Get("Crop"), o.Item == null ? "" : FieldManagerPRO.GetCropName(o.Item));
			section cs = new section();
			cs.Add(crop.GetElement());
			r.Add(cs);

			startdate = new undefineddatetimeelement();
			startdate.Init(strings.Get("StartDate"), o.StartDate);
			startdate.Click = () => startdate.InitAndClick(r.myViewController, strings.Get("SetDate"));
			stopdate = new undefineddatetimeelement();
			stopdate.Init(strings.Get("StopDate"), o.StopDate);
			// The stop date cannot be set earlier than the start date as it stands when the screen
			// is built.
			stopdate.SetMinimum(o.StartDate);
			stopdate.Click = () => stopdate.InitAndClick(r.myViewController, strings.Get("SetDate"));
			duration = new numericelement();
			// A null duration shows as 0, and the last argument is true exactly when o has no
			// duration.
			duration.Init(strings.Get("Duration"), o.Duration ?? 0, 0, 9999, false, 0, !o.Duration.HasValue);
			status = new enumelement();
			status.Init(strings.Get("Status"), typeof(OperationStatusEnum), (int)o.Status);
			areaunit = new AreaUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("Area"), o.TotalAreaUnit);
			totalarea = new numericelement();
			// Area is limited to the range 0.01 through 999999999.99, with its unit chooser
			// attached.
			totalarea.Init(strings.Get("Area"), o.TotalArea, 0.01m, 999999999.99m, r.myViewController, areaunit.GetRootElement());
			r.Add(startdate.GetSection());
			r.Add(stopdate.GetSection());
			r.Add(duration.GetSection());
			r.Add(status.GetSection());
			r.Add(totalarea.GetSection());

			totalYieldUnit = new WeightOrVolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("TotalYield"), o.TotalYieldUnit);
			yieldPerArea = new numericelement();
			// This value is derived rather than stored: total yield over area, rounded to four
			// places, so 1000 over 3 gives 333.3333. With no area it shows 0, which also keeps the
			// decimal division from throwing on zero.
			yieldPerArea.Init(strings.Get("YieldPerArea"), o.TotalArea > 0 ? System.Math.Round(o.TotalYield / o.TotalArea, 4) : 0, 0, 999999999.9999m);
			totalYield = new numericelement();
			totalYield.Init(strings.Get("TotalYield"), o.TotalYield, 0, 999999999.99m, r.myViewController, totalYieldUnit.GetRootElement());
			r.Add(yieldPerArea.GetSection());
			r.Add(totalYield.GetSection());

			harvestStorageElement = new harveststorageelement();
			// The second argument is true for a harvest that is not a new insert.
			harvestStorageElement.Init(o, !o.insert);
			harvestStorageElement.myViewController = r.myViewController;
			r.Add(harvestStorageElement.GetSection());

			phimet = new checkboxelement();
			// Comparing with true turns a null into an unchecked box; the same holds for the next
			// two checks.
			phimet.Init(strings.Get("PHIMet"), o.PHIMet == true);
			productionsiteassessed = new checkboxelement();
			productionsiteassessed.Init(strings.Get("ProductionSiteAssessed"), o.ProductionSiteAssessed == true);
			allglassintact = new checkboxelement();
			allglassintact.Init(strings.Get("AllGlassIntact"), o.AllGlassIntact == true);
			cropMoisture = new validatedentryelement();
			cropMoisture.Init(strings.Get("CropMoisture"), o.CropMoisture, 0, 30);
			cropMoisturePercent = new numericelement();
			cropMoisturePercent.Init(strings.Get("CropMoisturePercent"), o.CropMoisturePercent ?? 0, 0, 100);
			grade = new validatedentryelement();
			grade.Init(strings.Get("Grade"), o.Grade, 0, 30);
			r.Add(phimet.GetSection());
			r.Add(productionsiteassessed.GetSection());
			r.Add(allglassintact.GetSection());
			r.Add(cropMoisture.GetSection());
			r.Add(cropMoisturePercent.GetSection());
			r.Add(grade.GetSection());

			// Created here so the environment editor is always given an object, and one that is
			// already attached to o.
			if (o.Environment == null)
				o.Environment = new Environment();
			envirelement = new environmentelement();
			envirelement.Init(o.Environment, o.insert);
			envirelement.myViewController = r.myViewController;
			// Changes made inside the environment screen are reported through HarvestUpdated.
			envirelement.Modified = HarvestUpdated;
			section env = new section();
			env.Add(envirelement.GetRootElement());
			r.Add(env);

			notes = new multilinesection();
			notes.Init(strings.Get("Notes"), o.Notes, 1, 32767, Settings.multilineMaxLine, false, true);
			r.Add(notes);

			if (o.Image != null)
			{
				Image = new imagesection();
				Image.Init(r.Caption, o.Image, r.myViewController, () => DeletePhoto(), false);
				r.Add(Image);
			}

			// This call comes last, once every editor field above has been assigned for this
			// build.
			BuildValidateAndSaveDelegate();
		}
	}
}
