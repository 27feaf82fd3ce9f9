/*
 * Static dialog helper built on AlertDialog, Toast and ProgressDialog. Init stores the context,
 * theme and button labels in static fields, and every later call builds its dialog against that
 * stored context. Show routes by MessageBoxButton to a toast, a one-button alert, a text-entry
 * dialog or a two-button confirm. Button handlers write the shared result field, dismiss and
 * dispose their dialog, then run the caller's callback, so callers react through callbacks. The
 * spinner is held in one static field, so ShowProgress and HideProgress pair up across all
 * callers.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
    public class MessageBox : Handler, IMessageBox
    {
		protected static ProgressDialog _progressDialog;
        /// <summary>
        /// Set by Init and used by Show for every dialog, so Init must run before the first Show.
        /// </summary>
        protected static Context _mythis;
        protected static int _mytheme = 0;
        protected static EventHandler _event;

		/// <summary>
		/// Instance entry point for the IMessageBox interface. It forwards to the static Show and
		/// discards the returned result.
		/// </summary>
		public void IShow (string messageBoxText, string caption, MessageBoxButton buttonType, Action DoIfOk)
        {
			Show (messageBoxText, caption, buttonType, DoIfOk);
		}

		/// <summary>
		/// Dialogs are shown without blocking, so the value returned is the static result as it
		/// stands when Show returns. This dialog's buttons write it only later, when clicked.
		/// Example: EntryOkCancel with numericEntry true opens an input limited to signed decimal
		/// numbers, and on OK it copies the text into ee.Value.
		/// </summary>
		public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton buttonType, Action DoIfOk=null, MonoDroid.Dialog.EntryElement ee=null, bool numericEntry = false, Action DoIfCancel=null)
		{
			// TITLE is static and read by every dialog builder, so this caption stays in place for
			// later ShowAlert, ShowEntry or ShowConfirm calls.
			TITLE = caption;
			
			if (buttonType == MessageBoxButton.Toast)
			{
				// A toast has no buttons, so DoIfOk and DoIfCancel are not used on this path.
				ShowToast(messageBoxText, _mythis);
			}
			else 
			{
				if (buttonType == MessageBoxButton.OK)
				{
					ShowAlert(messageBoxText, _mythis, DoIfOk);
				}
				else
				{
					if (buttonType == MessageBoxButton.EntryOkCancel)
					{
						// EntryOkCancel always opens a text-entry dialog, even when ee is null.
						button1 = OK;
						button2 = CANCEL;
						ShowEntry(messageBoxText, _mythis, DoIfOk, ee, numericEntry);
					}
					else
					{
						// The Yes/No labels stay in button1 and button2 after this call, and only
						// Init or an EntryOkCancel call resets them to the OK and Cancel labels.
						// Every other button type reaches ShowConfirm with whatever labels are
						// current.
						if (buttonType == MessageBoxButton.YesNo || buttonType == MessageBoxButton.YESNOONELINE)
						{
							button1 = YES;
							button2 = NO;
						}
						ShowConfirm(messageBoxText, _mythis, DoIfOk, DoIfCancel);
					}
				}

				IsDisplayed = true;
				while (IsDisplayed) 
				{
					IsDisplayed = false;
				}
			}
			return result;
		}

		public static MessageBoxResult Show(string messageBoxText)
		{
			return Show (messageBoxText, "", MessageBoxButton.OK);
		}
		public static MessageBoxResult Show(string messageBoxText, string caption)
		{
			return Show (messageBoxText, caption, MessageBoxButton.OK);
		}

		/// <summary>
		/// Sets the context used by all dialogs, sets the labels and resets result to Cancel. Call
		/// it before any Show, and again whenever the context changes.
		/// </summary>
		public static void Init(Context mythis, int mytheme, string myok, string mycancel, string myyes, string myno, EventHandler e = null)
		{
			_mythis = mythis;
			_mytheme = mytheme;
			OK = myok;
			CANCEL = mycancel;
			YES = myyes;
			NO = myno;
			button1 = OK;
			button2 = CANCEL;
			result = MessageBoxResult.Cancel;
			_event = e;
		}

		/// <summary>
		/// A single-button alert that can't be cancelled, so the button is the only way to close
		/// it. The handler sets result, dismisses and disposes the dialog and builder, and only
		/// then runs doIfOk.
		/// </summary>
		internal static void ShowAlert(string text, Context mythis, Action doIfOk=null)
		{
            AlertDialog.Builder builder = new AlertDialog.Builder(mythis);
            AlertDialog ad = builder.Create();
            ad.SetMessage(text);
            ad.SetTitle(TITLE);
			
			ad.SetButton(OK, delegate(object o, DialogClickEventArgs e) { 
                                                                            result = MessageBoxResult.OK;
                                                                            ad.Dismiss();
                                                                            ad.Dispose();
                                                                            builder.Dispose();
                                                                            ad = null;
                                                                            builder = null;
                                                                            if (doIfOk != null) { doIfOk(); }
                                                                         });
			ad.SetCancelable(false);
			ad.Show();
		}
		
		// tag : entry
		internal static void ShowEntry(string text, Context mythis, Action DoIfOk=null, MonoDroid.Dialog.EntryElement ee=null, bool numericEntry = false)
		{
            AlertDialog.Builder builder = new AlertDialog.Builder(mythis);
            AlertDialog.Builder builder2 = new AlertDialog.Builder(mythis);
            AlertDialog ad = builder.Create();
            EditText ne = new EditText(mythis);
			// Numeric mode allows a sign and a decimal point. Text mode turns keyboard suggestions
			// off.
			if (numericEntry)
				ne.InputType = Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagSigned | Android.Text.InputTypes.NumberFlagDecimal;
			else
				ne.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextFlagNoSuggestions;
           if (ee != null)
               ne.Text = ee.Value;
	        // The text copied from ee.Value is selected, so typing replaces it instead of
	        // appending to it.
	        ne.SelectAll ();
	        
			ad.SetView (ne);
			ad.SetTitle (TITLE);
			
			// The first button slot gets button2's label and reports Cancel, running no callback
			// and leaving ee untouched. The second slot gets button1's label and reports OK.
			ad.SetButton (button2, delegate(object o, DialogClickEventArgs e) { 
                                                                            result = MessageBoxResult.Cancel;
                                                                            ad.Dismiss();
                                                                            ad.Dispose();
                                                                            builder.Dispose();
                                                                            ad = null;
                                                                            builder = null;                                                                        
                                                                        });
			// The text is written to ee.Value before DoIfOk runs, so the callback already sees the
			// new value.
			ad.SetButton2 (button1, delegate(object o, DialogClickEventArgs e) { 
                                                                            result = MessageBoxResult.OK;
                                                                            ad.Dismiss();
                                                                            ad.Dispose();
                                                                            builder.Dispose();
                                                                            ad = null;
                                                                            builder = null;
	        																// Bindings entry to MonoDroid.Dialog.Entry.Value's value.
                                                                             if (ee != null)
                                                                                 ee.Value = ne.Text;
	        																// Do by the caller object
                                                                            if (DoIfOk != null) { DoIfOk(); }});
			
			ad.Show ();
		}
		
		/// <summary>
		/// Cancel sets the result and calls DoIfCancel; the confirm button calls DoIfOk.
		/// </summary>
		internal static void ShowConfirm(string text, Context mythis, Action DoIfOk = null, Action DoIfCancel = null)
		{
            AlertDialog.Builder builder = new AlertDialog.Builder(mythis);
            AlertDialog ad = builder.Create();
            ad.SetMessage(text);
            ad.SetTitle(TITLE);
			
			ad.SetButton(button2, delegate(object o, DialogClickEventArgs e) { 
                                                                            result = MessageBoxResult.Cancel; 
                                                                            ad.Dismiss();
                                                                            ad.Dispose();
                                                                            builder.Dispose();
                                                                            ad = null;
                                                                            builder = null;
                                                                            if (DoIfCancel != null) { DoIfCancel(); } 
                                                                        });
			ad.SetButton2(button1, delegate(object o, DialogClickEventArgs e) { 
                                                                            result = MessageBoxResult.OK; 
                                                                            ad.Dismiss();
                                                                            ad.Dispose();
                                                                            builder.Dispose();
                                                                            ad = null;
                                                                            builder = null;
                                                                            if (DoIfOk != null) { DoIfOk(); } 
                                                                         });
			// Back presses and outside taps don't dismiss it, so closing goes through one of the
			// two button handlers.
			ad.SetCancelable(false);
			ad.Show();
		}
		
		/// <summary>
		/// Shows an indeterminate spinner that can't be cancelled, so only HideProgress closes it.
		/// Each call replaces the stored reference.
		/// </summary>
		public static void ShowProgress(string text, Context mythis, int theme)
        {
			_progressDialog = new ProgressDialog(mythis, theme);
			_progressDialog.SetMessage(text);
			// A null held in a string variable selects the string overload of SetTitle and leaves
			// the dialog without a title.
			string s = null;
			_progressDialog.SetTitle(s);
			_progressDialog.SetCancelable(false);
			_progressDialog.SetProgressStyle(ProgressDialogStyle.Spinner);
            _progressDialog.Show();
        }
		
		public static void HideProgress()
		{
			// Because the field is cleared after Dismiss, a second call finds null and does
			// nothing.
			if (_progressDialog != null)
			{
				_progressDialog.Hide ();
				_progressDialog.Dismiss ();
				_progressDialog = null;
			}
		}
		
		public static void ShowToast(string text, Context mythis)
		{
			// Shows the toast with a long duration, centred on the screen with no offset.
			Toast toast = Toast.MakeText(mythis, text, ToastLength.Long);
			toast.SetGravity(GravityFlags.Center, 0, 0);
			toast.Show();
		}

        public static void Ring(Context mythis)
        {
            // Looks up the default notification sound and plays it once through the given context.
            Android.Net.Uri notification = Android.Media.RingtoneManager.GetDefaultUri(Android.Media.RingtoneType.Notification);
            Android.Media.Ringtone r = Android.Media.RingtoneManager.GetRingtone(mythis, notification);
            r.Play();
        }

        public static void Vibrate(Context mythis)
        {
            Vibrator v = (Vibrator)mythis.GetSystemService(Context.VibratorService);
            v.Vibrate(Config.rplus_vibration);
        }

        static string ToString(object obj)
        {
            if (obj == null)
                return null;
            return obj.ToString();
        }

		protected static string TITLE = "";
		protected static string OK = "Ok";
		protected static string CANCEL = "Cancel";
		protected static string YES = "Yes";
		protected static string NO = "No";
		/// <summary>
		/// Static initializers run in textual order, so button1 and button2 pick up the OK and
		/// CANCEL values declared just above. Later they change with Init and Show.
		/// </summary>
		protected static string button1 = OK;
        protected static string button2 = CANCEL;
		protected static bool IsDisplayed=false;
        protected static MessageBoxResult result = MessageBoxResult.Cancel;
    }
}
