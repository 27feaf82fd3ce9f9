/*
 * Declares a captioned container of elements with Add, Clear, Count and a list of its elements.
 */
using System.Collections.Generic;

namespace FMProMobileLibrairie
{
	//UI
	public interface ISection<element, uiview>
	{
		void Add(element e);
		List<element> GetElements();
		void Clear();
		string Caption { get; set; }
		int Count { get; }
	}
}
