/*
 * Declares a message box shown with text, a caption, a button type and a callback.
 */
using System;

namespace FMProMobileLibrairie
{
	//UI
	public interface IMessageBox
	{
		void IShow(string messageBoxText, string caption, MessageBoxButton buttonType, Action callback);
	}
}
