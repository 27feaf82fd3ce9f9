/*
 * Declares an element built from a caption, a decimal value and a decimal-places count, optionally
 * tied to a controller and a dismissable root; SetValueAndUpdate changes the value later.
 */
namespace FMProMobileLibrairie
{
	//UI
	public interface ICalculatedStringElement<section, portableviewcontroller, dismissablerootelement>
	{
		void SetValueAndUpdate(decimal value);
		void Init(string caption, decimal value, int nbdecimal);
		void Init(string caption, decimal value, int nbdecimal, portableviewcontroller mvc, dismissablerootelement e);
		section GetSection();
	}
}
