namespace FMProMobileLibrairie
{
    public enum  MessageBoxButton
	{
		OK=0,
		OKCancel=1,
		YesNo=2,
		YesNoCancel=3,
		/// <summary>
		/// Shows OK without waiting for the user to answer.
		/// </summary>
		OkButDontWait=4,
		/// <summary>
		/// Dialog with a text entry plus OK and Cancel.
		/// </summary>
		EntryOkCancel=5,
		/// <summary>
		/// A toast: the text shows for a while, with no button.
		/// </summary>
		Toast=6,
		/// <summary>
		/// Yes and No, as YesNo.
		/// </summary>
		YESNOONELINE=7
	}
}
