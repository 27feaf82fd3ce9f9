/*
 * Radio list for choosing a farm, built from Settings.farms sorted by name. Selecting a radio
 * stores that radio's _uidi in FarmGuidValue and raises FarmSelected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Graphics;
using MonoDroid.Dialog;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class FarmListElement : RootElement {

		public delegate void onSelected();

		public onSelected FarmSelected;
		public string FarmGuidValue;

		public FarmListElement (string caption, Dictionary<string,string> farms,int selected ) : base(caption,new RadioGroup("",selected)) {
            
            Section sec = new Section();
            foreach (var farm in Settings.farms.OrderBy(farm => farm.Value))
            {
                // When names collide, the key is appended, so two farms named "North" with keys A
                // and B appear as "North (A)" and "North (B)".
                if (Settings.farms.Where(x => x.Value == farm.Value && x.Key != farm.Key).Any())
                {
                    sec.Add(new RadioElement(farm.Value + " (" + farm.Key + ")", "", farm.Key));
                }
                else
                {
                    sec.Add(new RadioElement(farm.Value, "", farm.Key));
                }
            }
                                
            this.Add(sec);

            this.Change = () => { whenSelected(); };

            // if demo farm selected, finish handle below
            if (Settings.farms.Values.Count () == selected){
                RadioElement demoRadio = new RadioElement(strings.Get ("SampleFarm"));
                Section sec2 = new Section ();
                sec2.Add(demoRadio);
                Add (sec2);
			}else if (selected >= 0){
				// Any other non-negative index reads _uidi from the radio at that position in the
				// first section.
				FarmGuidValue = ((RadioElement)this [0].Elements [selected])._uidi;
			}
        }	

		void whenSelected () {
            // Only indexes within the first section count, so picking the sample farm, or a
            // cancelled group, leaves FarmGuidValue unset and raises no event.
            if (RadioSelected < this[0].Elements.Count() && ! GetGroupCancel() )
            {
			FarmGuidValue = ((RadioElement)this [0].Elements [RadioSelected])._uidi;
			if (FarmSelected != null) FarmSelected();
        }
		}

        public override View GetView (Context context, View convertView, ViewGroup parent) {
			var v = base.GetView (context, convertView, parent);
			if (this._value != null) {
				// Appends the latest crop year in parentheses to the displayed value on every call
				// to GetView.
				this._value.Text  += " ("+Settings.latestCropYear+")";
			}
			return v;
		}
	}
}
