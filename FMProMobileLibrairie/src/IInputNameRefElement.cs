/*
 * Declares the radio input that BuyerNameRefElement wraps; Init takes the rebuild callback, and
 * RadioSelected is the chosen row index.
 */
namespace FMProMobileLibrairie
{
	public interface IInputNameRefElement<element, section>
	{
		int RadioSelected { get; set; }
		void PrepareEvents();
		onSelected NameRefSelected { get; set; }
		element GetElement();
		string NameRefValue { get; set; }
		void Init(inputBuildTable ibt);
		section GetSection();
	}
}
