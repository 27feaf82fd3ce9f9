using System;

namespace FMProMobileLibrairie
{
	//UI
	public interface INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>
		where portableviewcontroller : new()
	{
		void Init(string caption, decimal value, decimal min, decimal max, bool entier = false, decimal def = 0, bool noValue = false, bool showMessage = false );
		void Init(string caption, decimal value, decimal min, decimal max, portableviewcontroller mvc, dismissablerootelement dre, bool entier = false, decimal def = 0, bool noValue = false, bool showMessage = false);
		void Init(string caption, decimal value, decimal min, decimal max, portableviewcontroller mvc, stringelement e, bool entier = false, decimal def = 0, bool noValue = false, bool showMessage = false);
		void Init(string caption, decimal value, decimal min, decimal max, portableviewcontroller mvc, stringelementglassbutton e, bool entier = false, decimal def = 0, bool noValue = false, bool showMessage = false);
		event EventHandler EntryEnded;
		decimal decimalValue { get; set; }
		string Value { get; set; }
		bool HasFocus();
		bool Validate();
		section GetSection();
	}
}
