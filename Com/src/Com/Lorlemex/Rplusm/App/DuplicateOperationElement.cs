/*
 * Presents the fields that exist in the current farm's latest crop year as a radio list, with a
 * button that passes the chosen field to the whenDuplicateTapped callback. Opening the element
 * rebuilds its sections and then launches them through myViewController. The chosen field is
 * tracked in two places: selectedField, updated by the list's Change handler, and
 * Settings.currentField, updated by each radio's Tapped handler. DuplicateOperation adds a deep
 * copy of an operation to a field's operations in the latest crop year and then saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Views;

using MonoDroid.Dialog;
using FMProMobileLibrairie;

using FMProXml;
using FMProXml.fmx201701;
using System.IO;
using Environment = FMProXml.fmx201701.Environment;

namespace Com.Lorlemex.Rplusm.App
{
    public class DuplicateOperationElement : RootElement, IDuplicateOperationElement<PortableViewController>
    {
    	public PortableViewController myViewController{get;set;}
        public DuplicateTap whenDuplicateTapped{get; set;}
        public Level2Land selectedField;
        List<Level2Land> fieldList;

        public DuplicateOperationElement () : base (strings.Get ("DuplicateOperation")) {
        	// The table is rebuilt every time the element is opened, so the field list reflects
        	// the current farm and crop year.
        	createOnSelected = r => { 
        		BuildTable();
				myViewController.LaunchActivity(this, Caption, false) ;
                return null;
            };
        }

        /// <summary>
        /// Adds a copy of o, as a new record, to the operations of field l in the latest crop year.
        /// </summary>
        public void DuplicateOperation(Level2Land l, Operation o)
        {
            Operation copy = Clone.DeepClone(o);
            // The copy gets a fresh row id and insert flags so that it is stored as a new record
            // instead of sharing an identity with the original.
            copy.RowID = Guid.NewGuid().ToString();
            copy.insert = true;
            copy.insertSpecified = true;
            // Each First throws if the latest crop year or the matching field is absent.
            Field f = Settings.currentFarm.CropYears.First(cy => cy.Year == Settings.latestCropYear).Fields.First(fi => fi.Level2LandAndCropYearNameRef == l.Level2LandNameKey);
            // A null operation array is treated as empty, and a new array is assigned rather than
            // the existing one being modified in place.
            f.Operations = (f.Operations ?? new Operation[0]).Concat(new[] { copy }).ToArray();
            Settings.Save_commun(null, null);
        }

        // deep clone of an object through serialization
        public static T DeepClone<T>(T obj)
        {
            using (var ms = new MemoryStream())
            {
                var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Serialize(ms, obj);
                // The stream is rewound so that deserialization reads from the beginning; the
                // object graph must be serializable by BinaryFormatter.
                ms.Position = 0;

                return (T) formatter.Deserialize(ms);
            }
        }

        void BuildTable(){
        	List<Level2Land> usedFields = new List<Level2Land>();
			// Clear removes earlier sections so that repeated openings do not stack duplicate
			// sections.
			Clear();

			fieldList= Settings.currentFarm.Setup.Level2Land.OrderBy (f => f.Level2LandNameKey).ToList ();
			foreach (Level2Land l in fieldList) {
                // select the fields of the CropYear configured
                if (Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().Fields.Where(ffs => ffs.Level2LandAndCropYearNameRef == l.Level2LandNameKey).Count() > 0) {
					usedFields.Add (l);
                }
			};
            // Setup fields are kept only when the latest crop year has a field whose name
            // reference matches their key; the filtered list replaces the sorted full list.
            fieldList.Clear();
            fieldList = usedFields;
            Section s1 = populateFieldList();

            // FindIndex yields -1 when the current field is not among the listed fields.
            RadioGroup fieldGroup = new RadioGroup(fieldList.FindIndex(fi => fi == Settings.currentField));
			RootElement fle = new RootElement (strings.Get ("SelectField"), fieldGroup) {
				s1
			};
            selectedField = Settings.currentField;
            // The summary text is mapped back to a Setup field by its key; First throws when
            // nothing matches.
            fle.Change = () => { selectedField = Settings.currentFarm.Setup.Level2Land.Where(l2 => l2.Level2LandNameKey == fle.Summary()).First(); };

            ButtonElement b = new ButtonElement (strings.Get("DuplicateOperation"), null);

			b.Tapped += ()=>{
				// selectedField starts as Settings.currentField, so tapping the button without
				// changing the selection duplicates onto the current field.
				if (whenDuplicateTapped != null) whenDuplicateTapped(selectedField);
			};
				
			Section s2 = new Section ();
			s2.Add (fle);
			Add (s2);

			Section s3 = new Section ();
			s3.Add(b);
			Add (s3);
		}
			
		public Section populateFieldList(){
			Section section = new Section ("");

			// create radiobutton element per field
			foreach (Level2Land l in fieldList) {
				RadioElement re = new RadioElement (l.Level2LandNameKey);
				// Tapping a radio also updates the global Settings.currentField, independently of
				// fle.Change.
				re.Tapped += () => { 
					Settings.currentField = Settings.currentFarm.Setup.Level2Land.Where(l2 => l2.Level2LandNameKey == re.Caption).First();
				};
				section.Add (re);
			}
			return section;
		}
    }
}
