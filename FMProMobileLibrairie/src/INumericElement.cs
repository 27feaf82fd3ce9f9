/*
 * Declares a numeric entry bounded by min and max that exposes its value as both decimal and
 * string. By default entier, def, noValue and showMessage are false, 0, false and false.
 */
using System;

namespace FMProMobileLibrairie
{
	//UI
	public interface INumericElement<element, section>
	{
		void Init(string caption, decimal value, decimal min, decimal max, bool entier = false, decimal def = 0, bool noValue = false, bool showMessage = false );
		event EventHandler EntryEnded;
		decimal decimalValue { get; set; }
		string Value { get; set; }
		bool HasFocus();
		bool Validate();
		section GetSection();
	}
}
