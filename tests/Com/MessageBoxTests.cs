/*
 * Drives MessageBox through the test Host's dialogs. One test checks a Yes/No confirmation whose
 * callback runs only on one button, and where each Show call returns the answer of the dialog
 * before it. The other checks an entry box whose EditText text reaches its EntryElement before the
 * callback runs. Shown picks the latest AlertDialog opened on this class's own Activity.
 */
using System.Linq;
using Android.App;
using Android.Runtime;
using Android.Widget;
using Com.Lorlemex.Rplusm.App;
using FMProMobileLibrairie;
using MonoDroid.Dialog;
using Xunit;

namespace FMPro.Tests.Com
{
	/// <summary>
	/// Joining the Settings collection keeps this class from running in parallel with the others
	/// that set the static MessageBox and Settings state.
	/// </summary>
	[Collection("Settings")]
	public class MessageBoxTests
	{
		readonly Activity activity = new Activity();

		public MessageBoxTests()
		{
			Host.Start();
			MessageBox.Init(activity, 0, "Ok", "Cancel", "Yes", "No", null);
		}

		AlertDialog Shown()
		{
			return Host.Dialogs.OfType<AlertDialog>().Last(d => d.Context == activity);
		}

		[Fact]
		public void ConfirmRunsTheCallbackOnYesOnlyAndTheNextShowReturnsTheAnswer()
		{
			int ran = 0;
			Host.Invoke(() => MessageBox.Show("Sure?", "Warning", MessageBoxButton.YesNo, () => ran++));
			AlertDialog d = Shown();
			Assert.Equal(new[] { "Yes", "No" }, d.Buttons.Select(b => b.Value.Key));
			// Pressing -1 leaves the callback unrun.
			Host.Invoke(() => d.Press(-1));
			Assert.Equal(0, ran);
			// Show returns the answer of the previous dialog, so this call reports Cancel for the
			// -1 press while it opens a new dialog.
			Assert.Equal(MessageBoxResult.Cancel, MessageBox.Show("Sure?", "Warning", MessageBoxButton.YesNo, () => ran++));
			d = Shown();
			Host.Invoke(() => d.Press(-2));
			Assert.Equal(1, ran);
			// After the -2 press ran the callback, the next Show reports OK.
			Assert.Equal(MessageBoxResult.OK, MessageBox.Show("Done"));
		}

		[Fact]
		public void EntryHandsTheTypedTextToItsElementBeforeTheCallback()
		{
			var entry = new EntryElement("Name", "old");
			string seen = null;
			Host.Invoke(() => MessageBox.Show("Name", "", MessageBoxButton.EntryOkCancel, () => seen = entry.Value, entry));
			AlertDialog d = Shown();
			var text = (EditText)d.Content.GetChildAt(0);
			Assert.Equal("old", text.Text);
			// The text is set and the button pressed in one Invoke, which checks that the element
			// is updated from the EditText before the callback reads entry.Value.
			Host.Invoke(() => { text.Text = "new"; d.Press(-2); });
			Assert.Equal("new", seen);
		}
	}
}
