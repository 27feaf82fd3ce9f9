/*
 * done at 0 and meteo at 2, with vide entries at 1 and 3.
 */
namespace FMProMobileLibrairie
{
    public enum menuMeteo
	{
		done = 0,
		vide1 =	1,
		meteo = 2,
		vide2 =	3,	
	}

}
