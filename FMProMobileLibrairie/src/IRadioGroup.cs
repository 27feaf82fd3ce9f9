/*
 * Declares a radio group set up with a key and a selected index.
 */
namespace FMProMobileLibrairie
{
	//UI
	public interface IRadioGroup
	{
		void Init(string key, int selected);
	}
}
