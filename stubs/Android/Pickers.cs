// Stand-in for Android's date and time pickers and the slider: the pickers are fields to type
// the parts into, in a dialog whose OK button hands the value to the listener.
using System;
using Android.Content;
using Android.Widget;

namespace Android.Widget
{
	/// <summary>
	/// Holds plain text fields that the parts are typed into. A dialog's OK button reads them,
	/// clamped to valid values, and passes them to the listener.
	/// </summary>
	public class DatePicker : LinearLayout
	{
		readonly EditText year, month, day;

		public DatePicker(Context context) : base(context)
		{
			Orientation = Orientation.Horizontal;
			year = new EditText(context) { Hint = "year" };
			month = new EditText(context) { Hint = "month" };
			day = new EditText(context) { Hint = "day" };
			AddView(year);
			AddView(month);
			AddView(day);
		}

		/// <summary>Milliseconds since 1970-01-01, as on Android.</summary>
		public long MinDate { get; set; } = long.MinValue;
		public long MaxDate { get; set; } = long.MaxValue;

		public int Year { get { return Value.Year; } }
		public int Month { get { return Value.Month - 1; } }
		public int DayOfMonth { get { return Value.Day; } }

		public void UpdateDate(int year, int monthOfYear, int dayOfMonth)
		{
			this.year.Text = year.ToString();
			month.Text = (monthOfYear + 1).ToString();
			day.Text = dayOfMonth.ToString();
		}

		/// <summary>The typed date, kept within MinDate and MaxDate.</summary>
		DateTime Value
		{
			get
			{
				int y, m, d;
				int.TryParse(year.Text, out y);
				int.TryParse(month.Text, out m);
				int.TryParse(day.Text, out d);
				// Parts that are blank or out of range are clamped here. For example, month "13"
				// becomes 12, and day 31 in February 2023 becomes 28. A real picker cannot hold
				// such values.
				y = Math.Max(1, Math.Min(9999, y));
				m = Math.Max(1, Math.Min(12, m));
				d = Math.Max(1, Math.Min(DateTime.DaysInMonth(y, m), d));
				var date = new DateTime(y, m, d);
				var epoch = new DateTime(1970, 1, 1);
				if (MinDate != long.MinValue && date < epoch.AddMilliseconds(MinDate)) date = epoch.AddMilliseconds(MinDate).Date;
				if (MaxDate != long.MaxValue && date > epoch.AddMilliseconds(MaxDate)) date = epoch.AddMilliseconds(MaxDate).Date;
				return date;
			}
		}
	}

	public class TimePicker : LinearLayout
	{
		readonly EditText hour, minute;

		public TimePicker(Context context) : base(context)
		{
			Orientation = Orientation.Horizontal;
			hour = new EditText(context) { Hint = "hour" };
			minute = new EditText(context) { Hint = "minute" };
			AddView(hour);
			AddView(minute);
		}

		public int Hour { get { return Part(hour, 23); } set { hour.Text = value.ToString(); } }
		public int Minute { get { return Part(minute, 59); } set { minute.Text = value.ToString(); } }

		static int Part(EditText field, int max)
		{
			int n;
			int.TryParse(field.Text, out n);
			return Math.Max(0, Math.Min(max, n));
		}
	}

	public class SeekBar : ProgressBar
	{
		int progress;

		public SeekBar(Context context) : base(context) { }

		public int Max { get; set; } = 100;

		public int Progress
		{
			get { return progress; }
			set
			{
				progress = Math.Max(0, Math.Min(Max, value));
				// Fires even when the value has not changed, whereas the real SeekBar notifies
				// only on a change.
				ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, progress, false));
			}
		}

		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		public class ProgressChangedEventArgs : EventArgs
		{
			public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
			public SeekBar SeekBar { get; private set; }
			public int Progress { get; private set; }
			public bool FromUser { get; private set; }
		}
	}
}

namespace Android.App
{
	public class DatePickerDialog : AlertDialog
	{
		public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
		{
			DatePicker = new DatePicker(context);
			DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
			SetView(DatePicker);
			SetButton("OK", (s, e) => callBack?.Invoke(this, new DateSetEventArgs(DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth)));
		}

		public DatePicker DatePicker { get; private set; }

		public void UpdateDate(int year, int monthOfYear, int dayOfMonth) { DatePicker.UpdateDate(year, monthOfYear, dayOfMonth); }

		public class DateSetEventArgs : EventArgs
		{
			public DateSetEventArgs(int year, int monthOfYear, int dayOfMonth) { Year = year; MonthOfYear = monthOfYear; DayOfMonth = dayOfMonth; }
			public int Year { get; private set; }
			public int MonthOfYear { get; private set; }
			public int DayOfMonth { get; private set; }
			public DateTime Date { get { return new DateTime(Year, MonthOfYear + 1, DayOfMonth); } }
		}
	}

	public class TimePickerDialog : AlertDialog
	{
		readonly TimePicker picker;

		/// <summary>
		/// is24HourView is ignored here.
		/// </summary>
		public TimePickerDialog(Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base(context)
		{
			picker = new TimePicker(context) { Hour = hourOfDay, Minute = minute };
			SetView(picker);
			SetButton("OK", (s, e) => callBack?.Invoke(this, new TimeSetEventArgs(picker.Hour, picker.Minute)));
		}

		public void UpdateTime(int hourOfDay, int minuteOfHour) { picker.Hour = hourOfDay; picker.Minute = minuteOfHour; }

		public class TimeSetEventArgs : EventArgs
		{
			public TimeSetEventArgs(int hourOfDay, int minute) { HourOfDay = hourOfDay; Minute = minute; }
			public int HourOfDay { get; private set; }
			public int Minute { get; private set; }
		}
	}
}
