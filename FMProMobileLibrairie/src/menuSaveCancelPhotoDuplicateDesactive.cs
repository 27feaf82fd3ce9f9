/*
 * Same names and values as menuSaveCancelPhotoDuplicate: save 0, photo 2, dupliquer 4, vide
 * between.
 */
namespace FMProMobileLibrairie
{
    public enum menuSaveCancelPhotoDuplicateDesactive
    {
        save = 0,
        vide1 = 1,
        photo = 2,
        vide2 = 3,
        dupliquer = 4,
        vide3 = 5,
    }

}
