/*
 * save at 0 and photo at 2, with vide entries at 1 and 3.
 */
namespace FMProMobileLibrairie
{
    public enum menuSaveCancelPhoto
	{
		save = 0,
		vide1 = 1,
		photo = 2,
		vide2 = 3,
	}
	
}
