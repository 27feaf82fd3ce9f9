/*
 * Declares an element that offers the values of an enum Type and exposes the selected one as an
 * int.
 */
using System;

namespace FMProMobileLibrairie
{
	//UI
	public interface IEnumElement<section>
	{
		void Init(string caption, Type e, int selected);
		int EnumValue { get ; set; }
		onSelected EnumSelected { get ; set ; }
		section GetSection();
	}
}
