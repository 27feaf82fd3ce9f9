/*
 * Exercises the MonoDroid.Dialog elements on the test Host. It checks how a RootElement is
 * flattened into a list adapter and how a tapped root opens a child DialogActivity. It also checks
 * how the entry, validated, numeric, radio, checkbox, date-time and date elements keep their
 * values in step with their Android views and dialogs. Find walks a view tree depth first for the
 * first view of a type. Shown picks the latest dialog of a type opened on this test's Activity.
 */
using System;
using System.Linq;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MonoDroid.Dialog;
using Xunit;

namespace FMPro.Tests.Dialog
{
	public class DialogTests
	{
		readonly Activity activity = new Activity();

		public DialogTests()
		{
			Host.Start();
		}

		T Find<T>(View view) where T : View
		{
			// The view itself is returned when it matches, before any child is searched.
			if (view is T)
				return (T)view;
			var group = view as ViewGroup;
			if (group == null)
				return null;
			// Children are searched in index order, each one depth first, so the first match in
			// that order wins; null means nothing in the tree matched.
			for (int i = 0; i < group.ChildCount; i++)
			{
				var found = Find<T>(group.GetChildAt(i));
				if (found != null)
					return found;
			}
			return null;
		}

		T Shown<T>() where T : Android.App.Dialog
		{
			// LastOrDefault gives null when no dialog of that type was shown for this activity.
			return Host.Dialogs.OfType<T>().LastOrDefault(d => d.Context == activity);
		}

		[Fact]
		public void RootElementListsItsSectionsElementsInOrderAndATapSelectsTheRow()
		{
			int taps = 0;
			var first = new StringElement("a", "1");
			var second = new StringElement("b", () => taps++);
			var third = new CheckboxElement("c", false);
			var s1 = new Section("one") { first, second };
			var s2 = new Section("two") { third };
			var root = new RootElement("root") { s1, s2 };
			var list = new ListView(activity);
			Host.Invoke(() =>
			{
				new DialogHelper(activity, list, root);
				list.Layout();
			});
			// Each section is an adapter item of its own, placed ahead of its elements, so two
			// sections and three elements give five rows.
			Assert.Equal(new Element[] { s1, first, second, s2, third }, Enumerable.Range(0, list.Adapter.Count).Select(i => list.Adapter.GetItem(i)));
			Assert.Equal(5, list.ChildCount);
			// Row 2 is the second StringElement, whose tap action increments taps.
			Host.Invoke(() => list.ClickRow(list.GetChildAt(2)));
			Assert.Equal(1, taps);
		}

		[Fact]
		public void TappedRootOpensItsChildScreenUnlessCreateOnSelectedTakesTheTap()
		{
			var child = new RootElement("child") { new Section("inner") { new StringElement("deep") } };
			child.GetView(activity, null, null);
			RootElement handed = null;
			// While createOnSelected is set, Selected hands the root to it instead of opening a
			// screen.
			child.createOnSelected = r => { handed = r; return null; };
			child.Selected();
			Assert.Same(child, handed);
			child.createOnSelected = null;
			Host.Invoke(child.Selected);
			// The child screen opens asynchronously, so the test waits for the Host to go idle
			// before looking for the new DialogActivity.
			Host.WaitIdle(50, 5000);
			DialogActivity screen = null;
			Host.Invoke(() => screen = Host.Activities.OfType<DialogActivity>().Single(a => a.Root == child));
			Assert.Equal("child", screen.Title);
			// The child screen lists its one section and that section's one element, hence two
			// items.
			Assert.Equal(2, screen.ListView.Adapter.Count);
			// The screen is finished so that it does not stay among Host.Activities.
			Host.Invoke(screen.Finish);
		}

		[Fact]
		public void EntryValueFollowsTypingAndEntryEndedFiresWhenTheFieldIsLeftOrDone()
		{
			var entry = new EntryElement("name", "old");
			int ended = 0;
			entry.EntryEnded += (sender, e) => ended++;
			var field = Find<EditText>(entry.GetView(activity, null, null));
			Assert.Equal("old", field.Text);
			field.RequestFocus();
			field.Erase();
			field.Type("new");
			Assert.Equal("new", entry.Value);
			// Typing alone updates Value but does not end the entry. Losing focus and the Done
			// action each raise EntryEnded once.
			Assert.Equal(0, ended);
			field.ClearFocus();
			Assert.Equal(1, ended);
			field.OnEditorAction(Android.Views.InputMethods.ImeAction.Done);
			Assert.Equal(2, ended);
			// Setting Value from code writes back into the EditText.
			entry.Value = "set";
			Assert.Equal("set", field.Text);
		}

		[Fact]
		public void ValidatedEntryKeepsWithinItsLengthAndRevertsAnEmptyMandatoryValue()
		{
			var entry = new ValidatedEntryElement();
			// Typing 'abcdefgh' is cut to 'abcde', five characters, and the caption is shown
			// upper-cased.
			entry.Init("name", "abc", 2, 5, true);
			var field = Find<EditText>(entry.GetView(activity, null, null));
			Assert.Equal("NAME", entry.Caption);
			field.RequestFocus();
			field.Erase();
			field.Type("abcdefgh");
			Assert.Equal("abcde", entry.Value);
			field.Erase();
			field.ClearFocus();
			// Leaving the field empty reverts Value to the last accepted 'abc' and sets siErreur.
			Assert.Equal("abc", entry.Value);
			Assert.True(entry.siErreur);
		}

		[Fact]
		public void NumericEntryTakesOnlyWhatFitsTheRangeAndRevertsARejectedValue()
		{
			var number = new NumericElement();
			// Init takes the caption, the value 5 and the range 0 to 50.
			number.Init("rate", 5, 0, 50);
			var field = Find<EditText>(number.GetView(activity, null, null));
			field.RequestFocus();
			field.Erase();
			// After '250' is typed, Value is '25': the keystroke that would take the number past
			// 50 is rejected, and the text already typed is kept.
			field.Type("250");
			Assert.Equal("25", number.Value);
			field.Type(".55");
			Assert.Equal(25.5m, number.decimalValue);
			field.ClearFocus();
			Assert.False(number.siErreur);
			field.RequestFocus();
			// The value 150, set from code while the field has focus, is outside the range. On
			// leaving the field it reverts to 25.5 and siErreur is set.
			number.Value = "150";
			field.ClearFocus();
			Assert.Equal(25.5m, number.decimalValue);
			Assert.True(number.siErreur);
		}

		[Fact]
		public void RadioGroupChoiceSetsTheSelectionShowsItAndRunsChangeUnlessCancelled()
		{
			var c = new RadioElement("c");
			int tapped = 0, changed = 0;
			c.Tapped += () => tapped++;
			var root = new RootElement("fruit", new RadioGroup("f", 0))
			{
				new Section { new RadioElement("a"), new RadioElement("b") },
				new Section { c }
			};
			root.Change = () => changed++;
			// The summary is the second child of the row's LinearLayout. RadioGroup("f", 0) starts
			// on the first element, so the summary shows a.
			var summary = Find<LinearLayout>(root.GetView(activity, null, null)).GetChildAt(1) as TextView;
			Assert.Equal("a", summary.Text);
			root.Selected();
			var dialog = Shown<AlertDialog>();
			// Items are listed across both sections in order, so c is at index 2.
			Assert.Equal(new[] { "a", "b", "c" }, dialog.Items);
			// Pressing item 2 selects it, runs c's Tapped and the root's Change once each, and
			// closes the dialog.
			dialog.Press(2);
			Assert.Equal(2, root.RadioSelected);
			Assert.Equal("c", summary.Text);
			Assert.Equal(1, tapped);
			Assert.Equal(1, changed);
			Assert.False(dialog.IsShowing);
			Assert.False(root.GetGroupCancel());
			root.Selected();
			// Cancelling leaves the selection at 2, skips Change and sets the group's cancel flag.
			Shown<AlertDialog>().Cancel();
			Assert.True(root.GetGroupCancel());
			Assert.Equal(2, root.RadioSelected);
			Assert.Equal(1, changed);
		}

		[Fact]
		public void CheckboxStateTurnsOverOnABoxTapAndOnARowTap()
		{
			var box = new CheckboxElement("c", false);
			int tapped = 0;
			box.Tapped += () => tapped++;
			var check = Find<CheckBox>(box.GetView(activity, null, null));
			// A click on the box itself and Selected on the row each flip Value and raise Tapped.
			// Setting Value from code updates the box without raising Tapped.
			check.PerformClick();
			Assert.True(box.Value);
			Assert.Equal(1, tapped);
			box.Selected();
			Assert.False(box.Value);
			Assert.False(check.Checked);
			Assert.Equal(2, tapped);
			box.Value = true;
			Assert.True(check.Checked);
			Assert.Equal(2, tapped);
		}

		[Fact]
		public void DateTimeElementTakesTheDateThenTheTimeChosenAndReportsEachChange()
		{
			var element = new DateTimeElement("when", new DateTime(2017, 5, 4, 10, 30, 0));
			DateTimeElement selected = null;
			int reported = 0;
			element.DateSelected = e => { selected = e; reported++; };
			element.GetView(activity, null, null);
			element.Selected();
			var date = Shown<DatePickerDialog>();
			// UpdateDate takes a zero-based month, so 0 is January and the result is 31 January
			// 2018.
			date.UpdateDate(2018, 0, 31);
			// Confirming the date only leads on to the time dialog; DateSelected is not called
			// until the time is confirmed.
			date.Press(-1);
			Assert.Null(selected);
			var time = Shown<TimePickerDialog>();
			time.UpdateTime(7, 5);
			time.Press(-1);
			Assert.Same(element, selected);
			Assert.Equal(new DateTime(2018, 1, 31, 7, 5, 0), element.DateValue);
			// Assigning the value the element already holds reports nothing; a different value
			// reports once more.
			element.DateValue = new DateTime(2018, 1, 31, 7, 5, 0);
			Assert.Equal(1, reported);
			element.DateValue = new DateTime(2019, 2, 1);
			Assert.Equal(2, reported);
		}

		[Fact]
		public void DateElementKeepsTheChoiceWithinItsMinimum()
		{
			var element = new DateElement("day", new DateTime(2017, 5, 4));
			int chosen = 0;
			element.DateSelectionned += (sender, e) => chosen++;
			element.Init(activity);
			element.SetMinimumDate(new DateTime(2017, 5, 1));
			element.Click();
			var date = Shown<DatePickerDialog>();
			// Month 3 is April, so this choice falls before the 1 May minimum. The element is held
			// at the minimum, though DateSelectionned still fires once.
			date.UpdateDate(2017, 3, 2);
			date.Press(-1);
			Assert.Equal(1, chosen);
			Assert.Equal(new DateTime(2017, 5, 1), element.DateValue);
		}
	}
}
