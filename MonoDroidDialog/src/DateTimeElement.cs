/*
 * Keeps a DateTime behind a string row value and lets the user change it through Android date and
 * time dialogs. The subclasses narrow both the shown text and the dialogs to date only or time
 * only. Show is the one place that stores the date and refreshes the text, and it sends no
 * notification. DateValue and OnDateSelected are the two paths that notify.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// A date and time shown as the row's value; a tap (Click) asks for the date, then the time,
	/// and the choice goes to DateValue, DateSelected and DateSelectionned. Setting DateValue to
	/// another value also runs DateSelected, so elements that pick through their own pickers and
	/// set DateValue notify the same handlers.
	/// </summary>
	public class DateTimeElement : StringElement
	{
		DateTime date;
		protected DateTime? minimum, maximum;

		public Action<DateTimeElement> DateSelected;

		public event EventHandler DateSelectionned;

		public DateTimeElement(string caption, DateTime date) : base(caption)
		{
			Show(date);
			Click = () => Pick();
		}

		public DateTime DateValue
		{
			get { return date; }
			set
			{
				// The change is measured before Show stores the new date, so setting an equal date
				// stays silent.
				bool changed = value != date;
				Show(value);
				if (changed && DateSelected != null)
					DateSelected(this);
			}
		}

		void Show(DateTime value)
		{
			date = value;
			Value = Format(value);
		}

		public void Init(Context context)
		{
			_context = context;
		}

		public void SetMinimumDate(DateTime date)
		{
			minimum = date;
		}

		public void SetMaximumDate(DateTime date)
		{
			maximum = date;
		}

		public override View GetView(Context context, View convertView, ViewGroup parent)
		{
			Value = Format(date);
			return base.GetView(context, convertView, parent);
		}

		protected virtual string Format(DateTime value)
		{
			return value.ToShortDateString() + " " + value.ToShortTimeString();
		}

		protected virtual void Pick()
		{
			// Date first, then time, with handlers notified once at the end. The chosen date is
			// already stored before the time dialog opens.
			PickDate(() => PickTime(OnDateSelected));
		}

		protected void PickDate(Action chosen)
		{
			// The dialog is opened with Month - 1 because Android's date picker counts months from
			// zero.
			var dialog = new DatePickerDialog(_context, (sender, e) =>
			{
				// Keeps the current hour and minute and sets seconds to zero, so only the date
				// part changes here.
				Show(new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, date.Hour, date.Minute, 0));
				chosen();
			}, date.Year, date.Month - 1, date.Day);
			if (minimum.HasValue)
				dialog.DatePicker.MinDate = Milliseconds(minimum.Value.Date);
			if (maximum.HasValue)
				dialog.DatePicker.MaxDate = Milliseconds(maximum.Value.Date);
			dialog.SetTitle(Title);
			dialog.Show();
		}

		protected void PickTime(Action chosen)
		{
			var dialog = new TimePickerDialog(_context, (sender, e) =>
			{
				Show(new DateTime(date.Year, date.Month, date.Day, e.HourOfDay, e.Minute, 0));
				chosen();
			}, date.Hour, date.Minute, true);
			dialog.SetTitle(Title);
			dialog.Show();
		}

		protected virtual string Title
		{
			get { return Caption; }
		}

		protected void OnDateSelected()
		{
			if (DateSelected != null)
				DateSelected(this);
			if (DateSelectionned != null)
				DateSelectionned(this, EventArgs.Empty);
		}

		static long Milliseconds(DateTime date)
		{
			// Counts milliseconds from 1970-01-01, the unit the date picker bounds take; for
			// example, 1970-01-02 gives 86400000.
			return (long)(date - new DateTime(1970, 1, 1)).TotalMilliseconds;
		}
	}

	public class DateElement : DateTimeElement
	{
		public DateElement(string caption, DateTime date) : base(caption, date)
		{
		}

		public string Subcaption { get; set; }

		protected override string Title
		{
			// Subcaption, when set, replaces the caption as the dialog title.
			get { return Subcaption ?? Caption; }
		}

		protected override string Format(DateTime value)
		{
			return value.ToShortDateString();
		}

		protected override void Pick()
		{
			PickDate(OnDateSelected);
		}
	}

	public class TimeElement : DateTimeElement
	{
		public TimeElement(string caption, DateTime date) : base(caption, date)
		{
		}

		protected override string Format(DateTime value)
		{
			return value.ToShortTimeString();
		}

		protected override void Pick()
		{
			PickTime(OnDateSelected);
		}
	}
}
