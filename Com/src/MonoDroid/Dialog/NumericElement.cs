/*
 * Provides a numeric entry row that keeps its value between a minimum and a maximum with a fixed
 * number of decimals. While the user types, AfterTextChanged installs a NumericInputFilter that
 * refuses keystrokes leaving the text out of range, unparsable or too precise. When editing ends,
 * _entryEnded parses the text and either records it in original or puts original back; Validate
 * repeats that check on demand. The Init overloads, used after the empty constructor, set the
 * limits and hook _entryEnded.
 */
using System;
using FMProMobileLibrairie;
using Com.Lorlemex.Rplusm.App;

// ReSharper disable CSharpWarnings::CS1591
#pragma warning disable 1591
#pragma warning disable 419
namespace MonoDroid.Dialog {
	using System;

	using Android.App;
	using Android.Content;
	using Android.Views;
	using Android.Widget;
	using Android.OS;

	using Java.Lang;

	
	using System;
	using System.Text;
    using Android.Text;



    public class NumericElement : EntryElement, FMProMobileLibrairie.INumericElement<Element, Section>, FMProMobileLibrairie.INumericElementUnit<Element, Section, Com.Lorlemex.Rplusm.App.PortableViewController, Com.Lorlemex.Rplusm.App.RootElementAndroid, StringElementAndroid, ButtonElement>

	{
		/// <summary>
		/// Last accepted value; the text reverts to it after a rejected entry. It stays 0 when Init
		/// runs with noValue.
		/// </summary>
		private decimal original;
		private decimal minValue;
		private decimal maxValue;
		private string warning;
		private string errormessage1;
		private string errormessage2; 
		/// <summary>
		/// Digits allowed after the separator. It is used both for rounding in decimalValue and for
		/// the per-keystroke scale check in NumericInputFilter.
		/// </summary>
		private int nbdecimal;
		public bool siErreur = false;
		private decimal defaut;
		private bool ShowMessage;

		public NumericElement() : base("","") { }

		public void Init(string caption, decimal value, decimal min, decimal max, bool entier = false, decimal def = -1, bool noValue = false, bool showMessage = false)
		{
			if (!noValue) { 
				original = value;
			}
			base.Caption = caption.ToUpper();
			this.Numeric = true;
			minValue = min;
			// new decimal(10000, 0, 0, false, 2) equals 100.00, and decimal equality ignores
			// scale, so any max of 100 takes this branch. Here GetDecimalPlaces(100.99) returns 2,
			// whereas GetDecimalPlaces(100) would return 1.
			if (max == new decimal(10000, 0, 0, false, 2)) {
				nbdecimal = entier ? 0 : GetDecimalPlaces(10099 * (new decimal(0.01)));	
			}
			else {
				nbdecimal = entier ? 0 : GetDecimalPlaces(max);	
			}
			maxValue = max;
			warning = strings.Get("Warning");
			errormessage1 = strings.Get("DecimalValueError");
			errormessage2 = strings.Get("InvalidNumericValue");
			// -1 marks "not given", so a default of -1 cannot be requested and falls back to
			// minValue.
			if (def != -1)
			{
				defaut = def;
			} 
			else
			{
				defaut = minValue;
			}
			if (!noValue) 
			{
				this.decimalValue = value;
			}
			this.ShowMessage = showMessage;
			// Each Init call adds another subscription, so calling Init twice runs _entryEnded
			// twice per edit.
			base.EntryEnded += (sender, e) => { _entryEnded(); }; 
		}

		/// <summary>
		/// Checks the same rules as _entryEnded, but it always shows the message, with the caption
		/// in the title, and returns the result instead of setting siErreur. Empty text counts as
		/// valid.
		/// </summary>
		public bool Validate()
		{
			if (Value != null && Value.Trim().Length > 0)
			{
				decimal dec;
				string tempVal = Value;
				// In French, unless Settings.english is set, '.' is turned into ',' before parsing
				// with the current culture. The converted text is written back when the value is
				// accepted.
				if (Java.Util.Locale.Default.Language.Equals("fr") && !Settings.english) {
					tempVal = tempVal.Replace(".", ",");
				}
				if (Decimal.TryParse(tempVal, out dec))
				{
					if (dec > maxValue || dec < minValue)
					{
						MessageBox.Show(string.Format(errormessage1, minValue, maxValue), warning+": "+Caption);
						Value = original.ToString();
						return false;
					}
					else
					{
						original = dec;
						if (Java.Util.Locale.Default.Language.Equals("fr") && !Settings.english) {
							Value = tempVal;
						}					
					}
				}
				else
				{
					MessageBox.Show(errormessage2, warning+": "+Caption);
					Value = original.ToString();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// used for :
		/// the decimal separator
		/// the number of decimals
		/// the maximum and minimum value
		/// </summary>
		public override void AfterTextChanged(IEditable s)
		{
			s.SetFilters(new NumericInputFilter[] { new NumericInputFilter(maxValue, minValue, nbdecimal) });
			base.AfterTextChanged(s);
		}

		public Section GetSection()
		{
			Section sec = new Section();
			sec.separator = true;
			sec.Add(this);
			return sec;
		}
		
		/// <summary>
		/// Follows the same steps as the first Init and adds a second element shown through
		/// Disclosure. The four Init bodies repeat one sequence, so each needs the same edit.
		/// </summary>
		public void Init(string caption, decimal value, decimal min, decimal max, Com.Lorlemex.Rplusm.App.PortableViewController MVC, Com.Lorlemex.Rplusm.App.RootElementAndroid dre, bool entier = false, decimal def = -1, bool noValue = false, bool showMessage = false)
		{
			this.WithSecondElement = true;
			this.Disclosure = dre;
			if (!noValue)
			{ 
				original = value;
			}
			base.Caption = caption.ToUpper();
			this.Numeric = true;
			minValue = min;
			if (max == new decimal(10000, 0, 0, false, 2))
			{
				nbdecimal = entier ? 0 : GetDecimalPlaces(10099 * (new decimal(0.01)));
			}
			else
			{
				nbdecimal = entier ? 0 : GetDecimalPlaces(max);
			}
			maxValue = max;
			warning = strings.Get("Warning");
			errormessage1 = strings.Get("DecimalValueError");
			errormessage2 = strings.Get("InvalidNumericValue");
			if (def != -1)
			{
				defaut = def;
			}
			else
			{
				defaut = minValue;
			}
			if (!noValue)
			{
				this.decimalValue = value;
			}
			this.ShowMessage = showMessage;
		   	base.EntryEnded += (sender, e) => { _entryEnded(); };  
		}

		public void Init(string caption, decimal value, decimal min, decimal max, Com.Lorlemex.Rplusm.App.PortableViewController MVC, StringElementAndroid el, bool entier = false, decimal def = -1, bool noValue = false, bool showMessage = false)
		{
			this.WithSecondElement = true;
			this.DisclosureElement = el;
			if (!noValue)
			{ 
				original = value;
			}
			base.Caption = caption.ToUpper();
			this.Numeric = true;
			minValue = min;
			if (max == new decimal(10000, 0, 0, false, 2))
			{
				nbdecimal = entier ? 0 : GetDecimalPlaces(10099 * (new decimal(0.01)));
			}
			else
			{
				nbdecimal = entier ? 0 : GetDecimalPlaces(max);
			}
			maxValue = max;
			warning = strings.Get("Warning");
			errormessage1 = strings.Get("DecimalValueError");
			errormessage2 = strings.Get("InvalidNumericValue");
			if (def != -1)
			{
				defaut = def;
			}
			else
			{
				defaut = minValue;
			}
			if (!noValue)
			{
				this.decimalValue = value;
			}
			this.ShowMessage = showMessage;
			base.EntryEnded += (sender, e) => { _entryEnded(); };  
		}

		public void Init(string caption, decimal value, decimal min, decimal max, Com.Lorlemex.Rplusm.App.PortableViewController MVC, ButtonElement el, bool entier = false, decimal def = -1, bool noValue = false, bool showMessage = false)
		{
			this.WithSecondElement = true;
			this.DisclosureElement = el;
			isButton = true;
			if (!noValue)
			{ 
				original = value;
			}
			base.Caption = caption.ToUpper();
			this.Numeric = true;
			minValue = min;
			if (max == new decimal(10000, 0, 0, false, 2))
			{
				nbdecimal = entier ? 0 : GetDecimalPlaces(10099 * (new decimal(0.01)));
			}
			else
			{
				nbdecimal = entier ? 0 : GetDecimalPlaces(max);
			}
			maxValue = max;
			warning = strings.Get("Warning");
			errormessage1 = strings.Get("DecimalValueError");
			errormessage2 = strings.Get("InvalidNumericValue");
			if (def != -1)
			{
				defaut = def;
			}
			else
			{
				defaut = minValue;
			}
			if (!noValue)
			{
				this.decimalValue = value;
			}
			this.ShowMessage = showMessage;
			base.EntryEnded += (sender, e) => { _entryEnded(); };  
		}

		/// <summary>
		/// This constructor keeps the caption's case and skips the special case for a max of 100.
		/// It leaves defaut at 0 and ShowMessage false, so edits are checked silently.
		/// </summary>
		public NumericElement(string caption, decimal value, decimal min, decimal max) : base(caption, value.ToString(), 25)
		{
			original = value;
			this.Numeric = true;
			minValue = min;
			nbdecimal = GetDecimalPlaces(max);
			maxValue = max;
			warning = strings.Get("Warning");
			errormessage1 = strings.Get("DecimalValueError");
			errormessage2 = strings.Get("InvalidNumericValue");
		 	EntryEnded += (sender, e) => { _entryEnded(); }; 
		}
		
		public decimal decimalValue
		{
			get 
			{
				decimal ret =  0;
				try
				{
					ret = Decimal.Round(Decimal.Parse(Value), nbdecimal);
				}
				catch(System.FormatException){
				}			    
				return ret;
			}
			set
			{
				// Zero is treated as "no value" and replaced by defaut. For example, after Init
				// with min 5 and no def, setting 0 displays 5.
				decimal valeur = defaut;
				decimal null_val = 0;
				
				if (value != null_val)
				{
					valeur = value;
				}
				Value = Decimal.Round(valeur, nbdecimal).ToString();
			}
		}

		/// <summary>
		/// Counts the digits after the separator by multiplying by 10, 100 and so on until the
		/// product is whole. It never returns less than 1, and zero or negative input gives 1. For
		/// 0.125 the products are 1.25, 12.5 and 125, so the result is 3.
		/// </summary>
		public int GetDecimalPlaces(decimal decimalNumber)
		{
			var decimalPlaces = 1;
			var powerOfTen = 10.0m;

			if (decimalNumber > 0.0m)
			{
				while ((decimalNumber * powerOfTen) % 1 != 0.0m)
				{
					powerOfTen *= 10.0m;
					decimalPlaces++;
				}
			}

			return decimalPlaces;
		}

		/// <summary>
		/// Runs when editing ends and leaves empty text alone. Otherwise the text is parsed as in
		/// Validate: an in-range value becomes original, while a rejected one restores original,
		/// sets siErreur, and shows a message only when ShowMessage is set.
		/// </summary>
		protected void _entryEnded()
		{
			if (Value != null && Value.Trim().Length > 0)
			{
				decimal dec;
				string tempVal = Value;
				if (Java.Util.Locale.Default.Language.Equals("fr") && !Settings.english) {
					tempVal = tempVal.Replace(".", ",");
				}
				if (Decimal.TryParse(tempVal, out dec))
				{
					if (dec > maxValue || dec < minValue)
					{
						if (ShowMessage)
						{
							MessageBox.Show(string.Format(errormessage1, minValue, maxValue), warning, MessageBoxButton.OK);
						}
						Value = original.ToString();
						siErreur = true;
					}
					else
					{
						original = dec;
						if (Java.Util.Locale.Default.Language.Equals("fr") && !Settings.english) 
						{
							Value = tempVal;
						}
					}
				}
				else
				{
					if (ShowMessage)
					{
						MessageBox.Show(errormessage2, warning, MessageBoxButton.OK);
					}
					Value = original.ToString();
					siErreur = true;
				}
			}
		}
		
		public bool HasSelection()
		{
			return this._entry != null && this._entry.HasSelection;
		}
        
        /// <summary>
        /// These explicit interface members forward to the base entry, so subscribers added through
        /// either interface share the EntryEnded event that also drives _entryEnded.
        /// </summary>
        bool FMProMobileLibrairie.INumericElement<Element, Section>.HasFocus()
        {
            return base.HasFocus();
        }
        
        string FMProMobileLibrairie.INumericElement<Element, Section>.Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        event EventHandler FMProMobileLibrairie.INumericElement<Element, Section>.EntryEnded
        {
            add
            {
                base.EntryEnded += value;
            }
            remove
            {
                base.EntryEnded -= value;
            }
        }
        
        bool FMProMobileLibrairie.INumericElementUnit<Element, Section, Com.Lorlemex.Rplusm.App.PortableViewController, Com.Lorlemex.Rplusm.App.RootElementAndroid, StringElementAndroid, ButtonElement>.HasFocus()
        {
            return base.HasFocus();
        }
        
        string FMProMobileLibrairie.INumericElementUnit<Element, Section, Com.Lorlemex.Rplusm.App.PortableViewController, Com.Lorlemex.Rplusm.App.RootElementAndroid, StringElementAndroid, ButtonElement>.Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        event System.EventHandler FMProMobileLibrairie.INumericElementUnit<Element, Section, Com.Lorlemex.Rplusm.App.PortableViewController, Com.Lorlemex.Rplusm.App.RootElementAndroid, StringElementAndroid, ButtonElement>.EntryEnded
        {
            add
            {
                base.EntryEnded += value;
            }
            remove
            {
                base.EntryEnded -= value;
            }
        }
    }

	/// <summary>
	/// Android input filter that decides, keystroke by keystroke, whether typed text may be
	/// inserted. It returns the characters to accept them, with '.' possibly turned into ',', or an
	/// empty builder to drop them.
	/// </summary>
	class NumericInputFilter : Java.Lang.Object, Android.Text.IInputFilter 
	{ 
		decimal maxValue = new decimal(0);
		decimal minValue = new decimal(0);
		int nbdecimal = 0; 
	
		public NumericInputFilter(decimal MaxValue, decimal MinValue, int Nbdecimal)
		{
			maxValue = MaxValue;
			minValue = MinValue;
			nbdecimal = Nbdecimal;
		}
	
		public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, Android.Text.ISpanned dest, int dstart, int dend) 
		{ 
			if (source.ToString() == "") 
			{
				return source;
			}
			// A lone minus is allowed only as the first character, and only when negative values
			// are in range.
			if (dest.ToString() == "" && source.ToString() == "-" && minValue < 0)
			{
				return source;
			}
			decimal dec = new decimal(0);
			decimal dec2 = new decimal(0);
			string sourcestring = source.ToString();
			if (sourcestring == "." && !Settings.english)
			{
				sourcestring = sourcestring.Replace(".", ",");
			}

			Android.Text.SpannableStringBuilder builder = new Android.Text.SpannableStringBuilder(sourcestring);
			// The candidate is the current text with the new characters inserted at dstart, parsed
			// in the current culture. The old text is parsed too, for the minimum rule below.
			bool newpart_ok = Decimal.TryParse(dest.ToString().Insert(dstart, sourcestring), out dec);
			bool oldpart_ok = Decimal.TryParse(dest.ToString(), out dec2);
			if (sourcestring == "," && Settings.english)
			{
				newpart_ok = false;
			}
			if (newpart_ok)
			{
				// A value below the minimum is refused only when the old text parsed above the
				// minimum. So with min 10, typing '5' into an empty field is kept, letting the
				// user go on to '50'.
				if (dec > maxValue || (dec < minValue && oldpart_ok != false && dec2 > minValue))
				{
					builder.Delete(start, end);
				}
				else 
				{
					// Bits 16 to 23 of the flags word hold the scale, which byte 2 gives on
					// little-endian hardware. Trailing zeros count, so '1.50' has scale 2, and
					// '1.234' is refused when nbdecimal is 2.
					int[] bits = decimal.GetBits(dec);
					byte[] bytes = BitConverter.GetBytes(bits[3]);

					int decimalValue = bytes[2];
					
					if (decimalValue > nbdecimal)
					{
						builder.Delete(start, end);
					}
				}
			} 
			else
			{
				builder.Delete(start, end);
			}
			return builder;
		}

		
	}

}
