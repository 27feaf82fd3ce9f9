namespace FMProMobileLibrairie
{
    /// <summary>
    /// Menu layout a screen requests; each value chooses one of the button enums above.
    /// </summary>
    public enum typeMenu
	{
		aucun = 0,
	
		saveCancel = menuMeteo,
		complet = 2,
		ajouterSupprimer = 3,
		sortirSync = 4,
		saveCancelPhotoDuplicate = 5,
        /// <summary>
        /// The SansTabBar values are layouts shown without a tab bar.
        /// </summary>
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
        menuMeteo,
        menuTravail,
        menuOperationEdition,
        menuParcelleEdition,
        menuPhotoOperation,
        menuDeletePhoto,
        menuLongitudeLatitude,
        menuPhoto,
        menuColonne,
        rightelement4,
        /// <summary>
        /// The elements' names for the same screens: a form saved or cancelled, with a picture,
        /// an operation's form, a list with add and delete, an operation's input list, a list
        /// closed by going back, the position and weather, a picture to delete.
        /// </summary>
        Green = menuMeteo, ModifFertilizer = menuMeteo, Bouton = menuMeteo, authenticateMenu = menuMeteo,
        ManureOperationFormMenu = menuMeteo, vente = menuMeteo, MENULATERALAUX = menuMeteo, dependOnList = menuMeteo,
        ObservationMenu = menuTravail, r_2_3 = menuTravail, NewOperation = menuTravail,
        ExistingOperation = menuOperationEdition,
        CreationDeletionValidation = menuOperation, MENUSTANDARD = menuOperation, r_4_1 = menuOperation,
        TreatmentAddFertilizer = menuChampsSuppOp, AddInput = menuChampsSuppOp, Liste = menuChampsSuppOp,
        LightBlue = menuChampsSuppOp, titrevide = menuChampsSuppOp,
        AddObservationsFert = menuPhotoOperation,
        Treatment_AjoutFertilisant = menuArborescence, menuCreateOperationInput = menuArborescence,
        menuCreateObservationInput = menuArborescence, ListeCreation = menuArborescence, SaveClose = menuArborescence,
        tout = menuArborescence, irrigation = menuArborescence, DatePickerMenu = menuArborescence,
        Treatment_FieldList = menuArborescence, r_2_5_2 = menuArborescence,
        blocPlantation = menuLongitudeLatitude,
        photo = menuDeletePhoto

    }

}
