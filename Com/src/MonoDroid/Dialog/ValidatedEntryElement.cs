/*
 * Provides a text entry row whose length must stay between mins and maxs and which may be
 * mandatory. A ValidatedInputFilter refuses keystrokes that would pass maxs. When editing ends,
 * _entryEnded restores original for empty mandatory or too-short text and cuts too-long text to
 * maxs; Validate repeats those checks on demand. Use the five-argument constructor, or the empty
 * constructor followed by Init.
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
	using Android.Text;
	using Android.Util;
	using Android.Views;
	using Android.Widget;
	using Android.OS;

	using Java.Lang;

	
	using System;


	public class ValidatedEntryElement : EntryElement, FMProMobileLibrairie.IValidatedEntryElement<Element, Section>
	{
		/// <summary>
		/// Text restored after an empty mandatory entry or an entry shorter than mins.
		/// </summary>
		private string original;
		private int mins; 
		private int maxs; 
		private string _caption = "";
		public bool siErreur = false;
		private bool ShowMessage;

		public ValidatedEntryElement() : base("","") { }

		public void Init (string caption, string value, short minSize, short maxSize, bool Mandatory = false, bool showMessage = false)
		{
			base.Caption = caption.ToUpper();
			base.Value = value;
			original = value;
			_caption = caption.ToUpper();
			mins = minSize;
			maxs = maxSize;
			_mandatory = Mandatory;
			ShowMessage = showMessage;
			// When the starting value is one of the two "undefined" texts checked here, it is also
			// kept in _default.
			if (value != null)
			{
				if (value.Equals("Non-d\xE9fini") || value.Equals("Undefined"))
				{
					_default = value;
				}
			}
			base.EntryEnded += (sender, e) => { _entryEnded(); }; 
		}

		/// <summary>
		/// Checks the untrimmed base text. With mins 2 and maxs 5, 'abcdefg' becomes 'abcde' and
		/// 'a' reverts to original, and both return false after a message. Empty text passes unless
		/// the field is mandatory.
		/// </summary>
		public bool Validate()
		{
			bool isNull = base.Value == null;
			if (!isNull)
			{
				isNull = base.Value.Length == 0;
			}
			if (_mandatory)
			{
				if (isNull)
				{
					siErreur = true;
					MessageBox.Show(strings.Get("StringValueMandatoryError"), strings.Get("Warning")+": "+Caption);
					base.Value = original;
					return false;
				}
			}
			if (!isNull)
			{
				if (base.Value.Length > maxs || base.Value.Length < mins)
				{
					siErreur = true;
					MessageBox.Show(string.Format(strings.Get("StringValueError"), mins, maxs), strings.Get("Warning")+": "+Caption);
					if (base.Value.Length > maxs)
					{
						base.Value = base.Value.Substring(0, maxs);
					}
					else 
					{
						base.Value = original;
					}
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// used to control the max characters entry
		/// </summary>
		public override void AfterTextChanged(IEditable s)
		{
			s.SetFilters (new ValidatedInputFilter[]{ new ValidatedInputFilter(maxs) });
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
		/// ShowMessage stays false on this path, so _entryEnded corrects the text without showing
		/// any message.
		/// </summary>
		public ValidatedEntryElement(string caption, string value, short minSize, short maxSize, bool Mandatory = false) : base(caption.ToUpper(), value, 35)
		{
			original = value;
			_caption = caption.ToUpper();
			mins = minSize;
			maxs = maxSize;
			_mandatory = Mandatory;
			if (value != null)
			{
				if (value.Equals("Non-d\xE9fini") || value.Equals("Undefined"))
				{
					_default = value;
				}
			}
		 	EntryEnded += (sender, e) => { _entryEnded(); }; 
		}
		
		/// <summary>
		/// Hides the base property, so callers holding a base-typed reference get the untrimmed
		/// text. Here, empty text reads as null when mins is above 0, and other text is trimmed, so
		/// '  ab ' reads 'ab'.
		/// </summary>
		public new string Value 
		{
			get
			{
				bool isNull = base.Value == null;
				if (!isNull) 
				{
					isNull = base.Value.Length == 0;
				}
				if (isNull && mins > 0) 
				{
					return null;
				}

				return base.Value == null ? null : base.Value.Trim();
			}
			set
			{
				base.Value = value;
			}
		}

		protected void _entryEnded()
		{
			bool isNull = base.Value == null;
			if (!isNull) 
			{
				isNull = base.Value.Length == 0;
			}
			// Unlike Validate, this does not return after restoring original. isNull was computed
			// beforehand, so the length check is skipped in that case.
			if (_mandatory) 
			{ 
				if (isNull)
				{
					siErreur = true;
					if (ShowMessage) 
					{ 
						MessageBox.Show(strings.Get("StringValueMandatoryError"), strings.Get("Warning"), MessageBoxButton.OK);
					}
					base.Value = original; 
				} 
			}
			if (!isNull) 
			{
				if (base.Value.Length > maxs || base.Value.Length < mins)
				{ 
					siErreur = true;
					if (ShowMessage) 
					{ 
						MessageBox.Show(string.Format(strings.Get("StringValueError"), mins, maxs), strings.Get("Warning"), MessageBoxButton.OK);
					}
					if (base.Value.Length > maxs) 
					{ 
						base.Value = base.Value.Substring(0, maxs); 
					}
					else
					{ 
						base.Value = original; 
					}
				} 
			}
		}
		
		public bool HasSelection()
		{
			return this._entry != null && this._entry.HasSelection;
		}
        
        /// <summary>
        /// Interface subscribers attach to the same base event that runs _entryEnded.
        /// </summary>
        event EventHandler FMProMobileLibrairie.IValidatedEntryElement<Element, Section>.EntryEnded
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
	/// Drops a whole insertion when inserting it at dstart would push the text past maxs
	/// characters. With maxs 5, pasting 'xy' into 'abcd' is refused entirely rather than cut to
	/// 'x'. When built with Enabled false, it passes everything through.
	/// </summary>
	internal class ValidatedInputFilter : Java.Lang.Object, IInputFilter
	{
		int maxs;
		bool enabled = true;
		
		public ValidatedInputFilter(int Maxs)
		{
			maxs = Maxs;
		}

		
		public ValidatedInputFilter(int Maxs, bool Enabled)
		{
			maxs = Maxs;
			enabled = Enabled;
		}
		
		public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, Android.Text.ISpanned dest, int dstart, int dend)
		{
			if (!enabled) { return source; }
			if (source.ToString() == "") 
			{ 
				return source; 
			}
			
			SpannableStringBuilder builder = new SpannableStringBuilder(source);
			string chaine = dest.ToString().Insert(dstart, source.ToString());
			if (chaine.Length > maxs)
			{
				builder.Delete(start, end);	
			}
			return builder;
		}
	}
}
