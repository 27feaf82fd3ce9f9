/*
 * save, photo and dupliquer at 0, 2 and 4, each followed by a vide entry.
 */
namespace FMProMobileLibrairie
{
    public enum menuSaveCancelPhotoDuplicate
	{
		save = 0,
		vide1 = 1,
		photo = 2,
		vide2 = 3,
        dupliquer = 4,
        vide3 = 5,
	}


}
