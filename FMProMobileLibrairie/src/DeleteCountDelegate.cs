/*
 * Declares a callback that takes no arguments and returns an int; IRootElement exposes one as
 * GetDeleteCount.
 */
namespace FMProMobileLibrairie
{
	public delegate int DeleteCountDelegate();
}
