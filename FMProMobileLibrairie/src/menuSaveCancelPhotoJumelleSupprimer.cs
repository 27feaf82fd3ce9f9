/*
 * save, poubelle, jumelle and photo sit at 0, 2, 4 and 6, with vide entries at the odd values
 * between them.
 */
namespace FMProMobileLibrairie
{
    public enum menuSaveCancelPhotoJumelleSupprimer
    {
        save = 0,
        vide1 = 1,
        poubelle = 2,
        vide2 = 3,
        jumelle = 4,
        vide3 = 5,
        photo = 6,
        vide4 = 7,
    }


}
