/*
 * Fills r with the operation screen in this order: crop; dates, duration, area, status and growth
 * stage; the activities section and activityBranch; then environment, notes, an optional photo and
 * a duplicate control. Each editor starts from o's current values. A null duration shows as 0, and
 * a missing environment is created on o first. The validate-and-save delegate is built after all
 * of these.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public partial class PortableOperationElement<rootelement,element,view,section,portableviewcontroller,stringelement,uiview,checkboxelement,undefineddatetimeelement,numericelement,dismissablerootelement,radiogroup,radioelement,validatedentryelement,enumelement,environmentelement,messagebox,seedingelement,fertilizingelement,manurespreadingelement,pestcontrolelement,tillingelement,otheroperationelement,stringelementglassbutton,datetimeelement,duplicateoperationelement,gisfarmviewelement,imagesection,stringelementimage,inputnamerefelement,multilinesection,irrigatingelement,sectionChamp>
	{
		/// <summary>
		/// The operation's screen: crop, dates, area, status, its activities with one sub-screen
		/// each, the environment, notes, the photo and the copy to another field. Every field is
		/// written to the working copy when its entry ends.
		/// </summary>
		public void BuildTable()
		{
			// Clearing first lets a rebuild replace the sections rather than add a second set.
			r.Clear();
			r.Add(new sectionChamp());

			crop = new CropNameRefElement<inputnamerefelement,view,section,portableviewcontroller,stringelement,element,uiview,radioelement,rootelement>(strings.Get("Crop"), o.Item == null ? "" : FieldManagerPRO.GetCropName(o.Item));
			section cs = new section();
			cs.Add(crop.GetElement());
			r.Add(cs);

			startdate = new undefineddatetimeelement();
			startdate.Init(strings.Get("StartDate"), o.StartDate);
			startdate.Click = () => startdate.InitAndClick(r.myViewController, strings.Get("SetDate"));
			stopdate = new undefineddatetimeelement();
			stopdate.Init(strings.Get("StopDate"), o.StopDate);
			// The stop date is bounded below by the start date as it stands when the screen is
			// built.
			stopdate.SetMinimum(o.StartDate);
			stopdate.Click = () => stopdate.InitAndClick(r.myViewController, strings.Get("SetDate"));
			duration = new numericelement();
			duration.Init(strings.Get("Duration"), o.Duration ?? 0, 0, 9999, false, 0, !o.Duration.HasValue);
			areaunit = new AreaUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview>(strings.Get("Area"), o.TotalAreaUnit);
			totalarea = new numericelement();
			// Unlike the harvest screen, an area of 0 is accepted here.
			totalarea.Init(strings.Get("Area"), o.TotalArea, 0, 999999999.99m, r.myViewController, areaunit.GetRootElement());
			status = new enumelement();
			status.Init(strings.Get("Status"), typeof(OperationStatusEnum), (int)o.Status);
			cropGrowthStage = new validatedentryelement();
			cropGrowthStage.Init(strings.Get("CropGrowthStage"), o.CropGrowthStage, 0, 30);
			r.Add(startdate.GetSection());
			r.Add(stopdate.GetSection());
			r.Add(duration.GetSection());
			r.Add(totalarea.GetSection());
			r.Add(status.GetSection());
			r.Add(cropGrowthStage.GetSection());

			section activities = BuildActivities();
			activities.Caption = strings.Get("Operations");
			r.Add(activities);
			// BuildActivityBranch sets activityBranch, which is added on the next line; nothing is
			// returned.
			BuildActivityBranch();
			r.Add(activityBranch);

			// Created on o before the editor is built, so the editor is given an object already
			// attached to o.
			if (o.Environment == null)
				o.Environment = new Environment();
			myEnvironmentElement = new environmentelement();
			myEnvironmentElement.Init(o.Environment, o.insert);
			myEnvironmentElement.myViewController = r.myViewController;
			myEnvironmentElement.Modified = OperationUpdated;
			section env = new section();
			env.Add(myEnvironmentElement.GetRootElement());
			r.Add(env);

			notes = new multilinesection();
			notes.Init(strings.Get("Notes"), o.Notes, 1, 32767, Settings.multilineMaxLine, false, true);
			r.Add(notes);

			// The photo section appears only when o has an image, and its delete callback calls
			// DeletePhoto.
			if (o.Image != null)
			{
				Image = new imagesection();
				Image.Init(r.Caption, o.Image, r.myViewController, () => DeletePhoto(), false);
				r.Add(Image);
			}

			duplicateoperationelement duplicate = new duplicateoperationelement();
			duplicate.myViewController = r.myViewController;
			// Tapping passes the chosen l, together with this operation o, to DuplicateOperation.
			duplicate.whenDuplicateTapped = l => duplicate.DuplicateOperation(l, o);
			section ds = new section();
			ds.Add(duplicate);
			r.Add(ds);

			BuildValidateAndSaveDelegate();
		}
	}
}
