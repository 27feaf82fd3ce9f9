/*
 * poubelle at 0 and jumelle at 2, with vide entries at 1 and 3.
 */
namespace FMProMobileLibrairie
{
    public enum menuJumelleSupprimer
	{
		poubelle = 0,
		vide1 =	1,
		jumelle=2,
		vide2 =	3,		
	}
}
