/*
 * Declares an editor for a Pesticide, with button, save and cancel callbacks.
 */
using System;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface IPesticideInputElement
	{
		void Init(Pesticide p, Action bt, SaveDelegate save, Action cancel);
	}
}
