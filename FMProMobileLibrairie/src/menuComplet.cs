/*
 * Three named entries at 0, 2 and 4, each followed by a vide entry.
 */
namespace FMProMobileLibrairie
{
    public enum menuComplet
	{
		poubelle = 0,
		vide1 =	1,
		sync = 	2,
		vide2 =	3,
		nouveau=4,
		vide3 =	5,
	}


}
