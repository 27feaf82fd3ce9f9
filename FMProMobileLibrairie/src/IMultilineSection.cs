/*
 * Declares a multi-line text entry with short length bounds, a line count, optional Mandatory and
 * Enabled flags, validation and an entry-ended event.
 */
using System;

namespace FMProMobileLibrairie
{
	//UI
	public interface IMultilineSection<element>
	{
		void Init(string caption, string value, short minSize, short maxSize, int line, bool Mandatory = false, bool Enabled = true);
		event EventHandler EntryEnded;
		string Value { get; set; }
		bool Validate();
	}
}
