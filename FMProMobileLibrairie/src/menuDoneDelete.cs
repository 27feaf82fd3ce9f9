/*
 * done at 0 and delete at 2, with vide entries at 1 and 3.
 */
namespace FMProMobileLibrairie
{
    public enum menuDoneDelete
	{
		done = 0,
		vide1 = 1,
		delete=2,
		vide2 = 3,		
	}
}
