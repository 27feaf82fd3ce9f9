/*
 * A date-and-time field that asks for the date first and then the time, using an inner DateElement
 * and TimeElement. Clicking the field opens the date picker. The date handler keeps year, month
 * and day in captured locals, updates DateValue when they change, and on alternate selections
 * opens the time picker through InitAndClickLeft. The time handler keeps hour and minute in the
 * same locals and pushes them into both the date element and DateValue. Init(Context) has to run
 * before a picker opens so that both inner elements have a context.
 */
using System;
using FMProMobileLibrairie;
using Android.Content;
using Com.Lorlemex.Rplusm.App;

namespace MonoDroid.Dialog
{
    public class UndefinedDateTimeElement : DateTimeElement, IUndefinedDateTimeElement<DateTimeElement, PortableViewController, Section>
    {
        public DateElement uid;
		protected Context _mythis;
        protected TimeElement uit;
        bool lastphase;

        /// <summary>
        /// The parameterless form leaves uit unset, so Init(caption, date) must follow before
        /// Init(Context) or any picker is used.
        /// </summary>
        public UndefinedDateTimeElement() : base("", new DateTime()) { uid = new DateElement("", new DateTime()); }

        public void Init(string caption, DateTime date)
        {
             Caption = caption.ToUpper();
            base.DateValue = date;
            // Both handlers capture the locals below and share them. A date pick keeps the last
            // chosen hour and minute, and a time pick keeps the last chosen day. Rebuilt values
            // use zero seconds.
            DateTime tmp = new DateTime();
            int y = tmp.Year;
            int mo = tmp.Month;
            int d = tmp.Day;
            int h = tmp.Hour;
            int mi = tmp.Minute;
            int s = 0;
			y = date.Year;
            mo = date.Month;
            d = date.Day;
            h = date.Hour;
            mi = date.Minute;
            uid = new DateElement(caption.ToUpper(), new DateTime(y, mo, d, h, mi, s));
            uid.DateSelectionned += ((sender, e) =>
            {
                 DateTime t = uid.DateValue;
                bool changed = false;
                if (y != uid.DateValue.Year || mo != uid.DateValue.Month || d != uid.DateValue.Day)
                {
                    changed = true;
                }
                y = uid.DateValue.Year;
                mo = uid.DateValue.Month;
                d = uid.DateValue.Day;
                if (changed)
                {
                    DateValue = new DateTime(y, mo, d, h, mi, s);
                }
                // lastphase alternates. When it is false, this selection flips it to true and
                // opens the time picker; when it is true, the selection only flips it back.
                // InitAndClick(PortableViewController) resets it to false after opening the date
                // picker.
                if (lastphase)
                {
                    lastphase = false;
                }
                else
                {
                    lastphase = true;
                    InitAndClickLeft(_mythis);
                }
            });
            Click = delegate
            {
                 uid.Click();
            };
            uit = new TimeElement(caption.ToUpper(), new DateTime(y, mo, d, h, mi, s));
			uit.DateSelectionned += ((sender, e) =>
			{
				 DateTime u = uit.DateValue;
				bool changed = false;
				// Example: with h=14 and mi=30, picking 09:05 sets changed and stores 9 and 5. The
				// date element then moves to 09:05 on its current day, and DateValue is rebuilt
				// from the captured day.
				if (h != uit.DateValue.Hour || mi != uit.DateValue.Minute)
				{
					changed = true;
				}
				h = uit.DateValue.Hour;
				mi = uit.DateValue.Minute;
				if (changed)
				{
                    DateTime j = uid.DateValue;
					uid.DateValue = new DateTime(j.Year, j.Month, j.Day, h, mi, s);
                    DateValue = new DateTime(y, mo, d, h, mi, s);
				}
			});																				
        }
        public new event Action<DateTimeElement> DateSelected
        {
            // Hides the base event with one that combines into and removes from the base
            // DateSelected delegate, so subscribers added here land on the delegate the base type
            // holds.
            add { base.DateSelected = (Action<DateTimeElement>)System.Delegate.Combine(base.DateSelected, value); }
            remove { base.DateSelected = (Action<DateTimeElement>)System.Delegate.Remove(base.DateSelected, value); }
        }
        public new Action Click
        {
            get { return base.Click; }
            set { base.Click = value; }
        }

        public void InitAndClick(PortableViewController mythis, string subcaption)
        {
            Init(mythis);
            uid.Subcaption = subcaption;
            uid.Click();
            lastphase = false;
        }
        public void UpdateValue() { }
        /// <summary>
        /// Same wiring as Init(caption, date), but the caption keeps its case and the base value
        /// drops seconds.
        /// </summary>
        public UndefinedDateTimeElement(string caption, DateTime date) : base(caption, new DateTime(date.Year, date.Month, date.Day, date.Hour, date.Minute, 0))
        {
			DateTime tmp = new DateTime();
			int y = tmp.Year;
			int mo = tmp.Month;
			int d = tmp.Day;
			int h = tmp.Hour;
			int mi = tmp.Minute;
			int s = 0;
			y = date.Year;
			mo = date.Month;
			d = date.Day;
			h = date.Hour;
			mi = date.Minute;
            uid = new DateElement(caption, new DateTime(y, mo, d, h, mi, s));
            uid.DateSelectionned += ((sender, e) =>
            {
                 DateTime t = uid.DateValue;
				bool changed = false;
				if (y != uid.DateValue.Year || mo != uid.DateValue.Month || d != uid.DateValue.Day)
				{
				    changed = true;
				}
				y = uid.DateValue.Year;
				mo = uid.DateValue.Month;
				d = uid.DateValue.Day;
				if (changed)
				{
				    DateValue = new DateTime(y, mo, d, h, mi, s);
				}
				if (lastphase)
				{
				    lastphase = false;
				}
				else
				{
				    lastphase = true;
				    InitAndClickLeft(_mythis);
				}
			});
            Click = delegate
            {
                uid.Click();
            };
            uit = new TimeElement(caption, new DateTime(y, mo, d, h, mi, s));
			uit.DateSelectionned += ((sender, e) =>
			{
				 DateTime u = uit.DateValue;
				bool changed = false;
				if (h != uit.DateValue.Hour || mi != uit.DateValue.Minute)
				{
					changed = true;
				}
				h = uit.DateValue.Hour;
				mi = uit.DateValue.Minute;
				if (changed)
				{
                    DateTime j = uid.DateValue;
					uid.DateValue = new DateTime(j.Year, j.Month, j.Day, h, mi, s);
                    DateValue = new DateTime(y, mo, d, h, mi, s);
				}
			});
        }
        public void InitAndClick(Context mythis, string subcaption)
        {
            Init(mythis);
            uid.Subcaption = subcaption;
            uid.Click();
        }
        /// <summary>
        /// Opens the time picker. The date handler calls it as the second step.
        /// </summary>
        public void InitAndClickLeft(Context mythis)
        {
            Init(mythis);
            uit.Click();
        }
        public void Init(Context mythis)
        {
            _mythis = mythis;
            uid.Init(mythis);
            uit.Init(mythis);
        }
        /// <summary>
        /// The limits go to both pickers, so date and time choices share the same bounds.
        /// </summary>
        public void SetMinimum(DateTime date)
        {
            uid.SetMinimumDate(date);
            uit.SetMinimumDate(date);
        }
        public void SetMaximum(DateTime date)
        {
            uid.SetMaximumDate(date);
            uit.SetMaximumDate(date);
        }

        /// <summary>
        /// Reads and writes both pass through FMPRODateTime.ToUnspecifiedTime. The handlers assign
        /// through this property, while Init(caption, date) writes base.DateValue directly.
        /// </summary>
        public DateTime DateValue
        {
            get { return FMPRODateTime.ToUnspecifiedTime(base.DateValue); }
            set { base.DateValue = FMPRODateTime.ToUnspecifiedTime(value); }
        }

        Section IUndefinedDateTimeElement<DateTimeElement, PortableViewController, Section>.GetSection()
        {
            return base.GetSection();
        }
    }
}
