/*
 * Declares a root element that holds sections chosen through a radio group, tracks the selected
 * index and can be dismissed.
 */
using System;
using System.Collections.Generic;

namespace FMProMobileLibrairie
{
	//UI
	public interface IDismissableRootElement<radiogroup, section, element>
	{
		void Init(string caption, radiogroup rg);
		void Init(string caption, radiogroup rg, bool noMarge);
		int RadioSelected {get;set;}
		void Add(section s);
		void dismiss();
		List<section> GetSection();
		section GetSectionUnique();
		element GetElement();
		/// <summary>
		/// Change is a settable property, not an event, so assigning it replaces the earlier
		/// callback.
		/// </summary>
		Action Change { get; set; }
		void SetValue();
	}
}
