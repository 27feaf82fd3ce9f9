/*
 * Declares an editor for a Seed, with button, save and cancel callbacks.
 */
using System;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface ISeedInputElement
	{
		void Init(Seed s, Action bt, SaveDelegate save, Action cancel);
	}
}
