/*
 * poubelle at 0 and nouveau at 2, with vide1 and vide2 at 1 and 3.
 */
namespace FMProMobileLibrairie
{
    public enum menuAjouterSupprimer
	{
		poubelle = 0,
		vide1 =	1,
		nouveau=2,
		vide2 =	3,		
	}
}
