/*
 * Menu type values: explicit numbers up to 16, then the members after meteo count on from 17 to
 * 36.
 */
namespace FMProMobileLibrairie
{
    public enum typeMenu
	{
		aucun = 0,
	
		/// <summary>
		/// Resolves to the member menuMeteo below, not the menuMeteo enum, so saveCancel also
		/// equals 27 and no member takes 1.
		/// </summary>
		saveCancel = menuMeteo,
		complet = 2,
		ajouterSupprimer = 3,
		sortirSync = 4,
		saveCancelPhotoDuplicate = 5,
        aucunSansTabBar = 6,
        supprimerPhoto = 7,
        jumelleSupprimer = 8,
        saveCancelPhotoDuplicateDesactive = 9,
        saveCancelPhoto = 10,
        saveCancelPhotoJumelleSupprimer = 11,
        backSansTabBar = 12,
        doneDelete = 13,
        changePassword = 14,
        okSansTabBar = 15,
        meteo = 16,
        /// <summary>
        /// The app's screens: the main screen's drawer pages, then the record screens.
        /// </summary>
        TypeMenu_Defaut,
        TypeMenu_Liste,
        TypeMenu_Suppression,
        TypeMenu_Aucun,
        TypeMenu_Grid,
        typeMenu_ChangePasswordVew,
        menuArborescence,
        menuOperation,
        menuEditMultipleOperation,
        menuChampsSuppOp,
        /// <summary>
        /// Value 27, counted on from meteo at 16, and shared with saveCancel above.
        /// </summary>
        menuMeteo,
        menuTravail,
        menuOperationEdition,
        menuParcelleEdition,
        menuPhotoOperation,
        menuDeletePhoto,
        menuLongitudeLatitude,
        menuPhoto,
        menuColonne,
        rightelement4

    }

}
