/*
 * Delegate with no parameters and no return value, invoked as a callback.
 */
namespace FMProMobileLibrairie
{
	public delegate void onSelected();
}
