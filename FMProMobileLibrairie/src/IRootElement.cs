/*
 * Declares the root element, which holds sections and has a caption, title, status, editing flag,
 * delete callbacks and a controller. BuyerNameRefElement uses Caption, Clear and Add(section) to
 * rebuild its list. The three SelectedActivated overloads pick a target by name, by string element
 * or by another root element.
 */
using System;
using System.Collections.Generic;

namespace FMProMobileLibrairie
{
	//UI
	public interface IRootElement<view, section, portableviewcontroller, stringelement, rootelement>
	{
		string Caption { get; set; }
		string Title { get; set; }
		string Status { get; set; }
		int Count { get; }
		void Clear();
		void Add(IEnumerable<section> sections);
		void Add(section s);
		bool CanEdit {get; set; }
		Action Delete { get; set;}
		DeleteCountDelegate GetDeleteCount {get;set;}
		portableviewcontroller myViewController {get;set;}
		void Reload();
		void Save();
		void SelectedActivated(stringelement seios, string name);
		void SelectedActivated(string name);
		void SelectedActivated(rootelement re, stringelement se);
		void InitOperation();
	}
}
