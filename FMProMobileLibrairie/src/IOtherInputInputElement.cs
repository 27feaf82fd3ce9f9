/*
 * Declares an editor for an OtherInput, with button, save and cancel callbacks.
 */
using System;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public interface IOtherInputInputElement
	{
		void Init(OtherInput p, Action bt, SaveDelegate save, Action cancel);
	}
}
