using System;
using Android.App;
using Android.Content;
using Android.Views;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// A date and time shown as the row's value; a tap (Click) asks for the date, then the time,
	/// and the choice goes to DateValue, DateSelected and DateSelectionned.
	/// </summary>
	public class DateTimeElement : StringElement
	{
		DateTime date;
		protected DateTime? minimum, maximum;

		public Action<DateTimeElement> DateSelected;

		public event EventHandler DateSelectionned;

		public DateTimeElement(string caption, DateTime date) : base(caption)
		{
			DateValue = date;
			Click = () => Pick();
		}

		public DateTime DateValue
		{
			get { return date; }
			set
			{
				date = value;
				Value = Format(value);
			}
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
			Value = Format(DateValue);
			return base.GetView(context, convertView, parent);
		}

		protected virtual string Format(DateTime value)
		{
			return value.ToShortDateString() + " " + value.ToShortTimeString();
		}

		protected virtual void Pick()
		{
			PickDate(() => PickTime(OnDateSelected));
		}

		protected void PickDate(Action chosen)
		{
			var dialog = new DatePickerDialog(_context, (sender, e) =>
			{
				DateValue = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, DateValue.Hour, DateValue.Minute, 0);
				chosen();
			}, DateValue.Year, DateValue.Month - 1, DateValue.Day);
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
				DateValue = new DateTime(DateValue.Year, DateValue.Month, DateValue.Day, e.HourOfDay, e.Minute, 0);
				chosen();
			}, DateValue.Hour, DateValue.Minute, true);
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
