/*
 * Shows the current farm's contacts as a radio list on a wrapped name-reference input, with a
 * "None" choice at the end. The constructor builds the list once, then gives BuildTable to the
 * input's Init so the input can rebuild it later. Each build clears the input, adds one section of
 * choices, sets the selected row and then prepares events. The properties and GetElement pass
 * straight through to the wrapped input.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProMobileLibrairie
{
	//UI
	public class BuyerNameRefElement<inputnamerefelement, view, section, portableviewcontroller, stringelement, element, uiview, radioelement, rootelement>
		where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
		where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
		where radioelement : element, IRadioElement, new()
	{
		inputnamerefelement input;
		string cn;

		public BuyerNameRefElement(string caption, string contactname)
		{
			// The caption is set before the first build so that the input has it when its sections
			// are added.
			input = new inputnamerefelement() { Caption = caption };
			cn = contactname;
			BuildTable(false);
			// BuildTable fits the input's callback type, so the input can call it again for a
			// rebuild.
			input.Init(BuildTable);
		}
		void BuildTable(bool avecVide)
		{
			// Clearing first keeps a rebuild from adding a second section beside the old one.
			input.Clear();

			// Contacts are sorted by ContactNameKey and added in that order, so list index i is
			// radio row i.
			var e = new List<FMProXml.fmx201701.Contact>(Settings.currentFarm.Setup.Contacts.OrderBy(cc => cc.ContactNameKey));
			var ss = new section();

			foreach (var s in e)
			{
				var v = new radioelement();
				v.Init(s.ContactNameKey);
				ss.Add(v);
			}
			// "None" always comes after every contact, at index e.Count, which is the fallback
			// below.
			var v2 = new radioelement();
			v2.Init(strings.Get("None"));
			ss.Add(v2);
			input.Add(ss);
			// While no value is set, the contact given to the constructor is selected; otherwise
			// the current value is searched.
			if (string.IsNullOrEmpty(input.NameRefValue))
			{
				input.RadioSelected = e.FindIndex(s => s.ContactNameKey == cn);
			}
			else
			{
				input.RadioSelected = e.FindIndex(s => s.ContactNameKey == input.NameRefValue);
			}
			// With three contacts and no match, FindIndex returns -1, so the selection becomes 3,
			// the "None" row.
			if (input.RadioSelected == -1)
				input.RadioSelected = e.Count();
			input.PrepareEvents();
		}
		public onSelected NameRefSelected
		{
			get { return input.NameRefSelected;}
			set { input.NameRefSelected = value; }
		}

		public string NameRefValue
		{
			get {return input.NameRefValue;}
			set {input.NameRefValue = value;}
		}

		public element GetElement()
		{
			return input.GetElement();
		}
		public inputnamerefelement GetRootElement()
		{
			return input;
		}
	}
}
