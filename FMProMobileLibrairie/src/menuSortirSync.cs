/*
 * A single sync entry at 0, followed by vide1 at 1.
 */
namespace FMProMobileLibrairie
{
    public enum menuSortirSync
	{
		sync = 0,
		vide1 =	1,
	}

}
