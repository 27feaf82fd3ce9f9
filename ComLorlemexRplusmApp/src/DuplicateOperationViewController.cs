/*
 * Shows a one-choice list of the current farm's land units and, on save, copies the operation `o`
 * onto the chosen unit through DuplicateOperationElement. OnCreate sets the UI language first, so
 * every `strings.Get` label comes out in that language. It then calls ViewDidAppear, which builds
 * the list through GetRootElement, before it publishes Root. The Save callback reads the shared
 * `pos` index, which each checkbox click updates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Locations;
using Android.Widget;
using FMProMobileLibrairie;
using FMProXml;
using FMProXml.fmx201701;
using MonoDroid.Dialog;

namespace Com.Lorlemex.Rplusm.App 
{
	[Activity(MainLauncher = false)]
	public partial class DuplicateOperationViewController : AndroidViewController
	{
		/// <summary>
		/// Land units offered for duplication, in the same order as the checkboxes; `pos` indexes
		/// into it.
		/// </summary>
		private List<Level2Land> fl;
        /// <summary>
        /// Starts at 0 to match the first checkbox, which is shown already checked.
        /// </summary>
        private int pos = 0;
		List<MonoDroid.Dialog.CheckboxElement> radEle= new List<MonoDroid.Dialog.CheckboxElement>();
		protected override void OnCreate(Bundle bundle)
		{
			AppDelegate.Ascertain (this);

			if(AppDelegate.langx == "fr")
			{
				AppDelegate.SetUILanguage("fr", this);
			}
			else
			{
				AppDelegate.SetUILanguage("en", this);
			}
			this.ViewDidAppear (true);
			AppDelegate.CurrentRoot=this.Root;
			base.OnCreate (bundle);
			AppDelegate.Init (this);
			MessageBox.Init (this, AppDelegate.THEME, strings.Get ("Ok"), strings.Get ("Cancel"), strings.Get ("Yes"), strings.Get ("No"), null);
			Title = strings.Get ("DuplicateOperation");
			Cancel = () =>{ StopActivity (); };
			// Duplicates onto the currently selected unit and then closes the activity.
			Save = (bool close) =>{ DuplicateOperation (fl[pos]); StopActivity (); return true; };
			this._typeMenu = typeMenu.menuMeteo;
		}
		
        /// <summary>
        /// Deep-copies a DataContract-serializable object by writing it to memory and reading it
        /// back. Null comes back unchanged. PreserveObjectReferences keeps shared references and
        /// cycles in the copy.
        /// </summary>
        public static T DeepClone<T>(T obj)
        {
            if (obj == null)
                return obj;
            using (var ms = new MemoryStream())
            {
                var serializer = new DataContractSerializer(obj.GetType(), new DataContractSerializerSettings { MaxItemsInObjectGraph = int.MaxValue, PreserveObjectReferences = true });
                serializer.WriteObject(ms, obj);
                ms.Position = 0;

                return (T)serializer.ReadObject(ms);
            }
        }
		
		protected RootElement GetRootElement()
		{
			List<Level2Land> l2lands = new List<Level2Land>();
			
			RootElement root = new RootElement (strings.Get ("DuplicateOperation"));
			// Sorted by name key, then narrowed below to units with at least one field in the
			// latest crop year; `First` throws if no crop year has that year.
			fl = Settings.currentFarm.Setup.Level2Land.OrderBy (f => f.Level2LandNameKey).ToList ();
			foreach(Level2Land l2l in fl)
			{
				Field[] fields = Settings.currentFarm.CropYears.Where (cye => cye.Year == Settings.latestCropYear).First ().Fields;
				if(fields.Where (ffs => ffs.Level2LandAndCropYearNameRef == l2l.Level2LandNameKey).Count () > 0)
					l2lands.Add (l2l);
			}
			fl.Clear();
			fl = l2lands;
			Section sect = new Section ("");
			int ij = 0;
			foreach(Level2Land l2l in fl)
			{
				if(Settings.currentFarm.Setup.Level2Land.Where(l2 => l2.Level2LandNameKey == l2l.Level2LandNameKey).Count()>0)
				{
					int i = 0;
					// Only the first unit starts checked.
					if(ij == 0)
					{
						i = 1;
					}else{
						i = 0;					
					}
					CheckboxElement radEleTmp =   new CheckboxElement(l2l.Level2LandNameKey, i!=0);
					// Clearing every box before setting this one makes the checkboxes act as
					// single-choice radio buttons.
					radEleTmp.Click = ()=>{ unselect(); radEleTmp.Value = true;
						pos = (int)radEleTmp.Tag;
					};
					radEle.Add (radEleTmp);
					// The Tag is read when the box is clicked, so setting it after the lambda is
					// fine. It holds the box's position in `fl`.
					radEleTmp.Tag = ij;
					ij++;
					sect.Add(radEleTmp);
				}
			}
			root.Add (sect);
			Root = root;	
			return Root;
		}	
        /// <summary>
        /// Adds a copy of the operation being edited to the field l.
        /// </summary>
        void DuplicateOperation(Level2Land l)
        {
            new DuplicateOperationElement().DuplicateOperation(l, o);
        }

        private void unselect(){
            foreach(CheckboxElement ce in radEle)
            ce.Value=false;
        }	
		public override void ViewDidAppear(bool animated)
		{
			base.ViewDidAppear (animated);
			GetRootElement ();
		}
	}
}
