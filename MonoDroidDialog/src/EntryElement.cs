/*
 * Keeps a captioned text field and Value in step in both directions. GetView builds the field and
 * registers the element as its text watcher, so AfterTextChanged copies each edit into value,
 * while the Value setter writes changes made in code back to the field. Losing focus, the
 * keyboard's Next or Done, and SaveAndValidate all end in OnEntryEnded, which raises EntryEnded.
 * MultilineElement reuses that view and only sets line limits and the enabled state.
 */
using System;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace MonoDroid.Dialog
{
	/// <summary>
	/// A caption with a text field. Value follows the typed text; EntryEnded is raised when the
	/// field loses focus or the keyboard's Next or Done is pressed.
	/// </summary>
	public class EntryElement : Element, ITextWatcher
	{
		protected EditText _entry;
		protected bool _mandatory;
		protected string _default;
		string value;

		public string Hint;
		public bool Numeric;
		public bool Password;
		public bool WithSecondElement;
		public bool isButton;
		public RootElement Disclosure;
		public Element DisclosureElement;

		public event EventHandler EntryEnded;

		public EntryElement(string caption, string value) : this(caption, value, 0)
		{
		}

		public EntryElement(string caption, string value, int layoutId) : base(caption, layoutId)
		{
			this.value = value;
		}

		public string Value
		{
			get { return value; }
			set
			{
				this.value = value;
				if (_entry != null && _entry.Text != (value ?? ""))
					_entry.Text = value;
			}
		}

		public override View GetView(Context context, View convertView, ViewGroup parent)
		{
			_context = context;
			TextView label;
			// The label and the EditText come back through the out arguments, and _entry is
			// replaced on every call, so later Value writes reach the newest field.
			var view = DroidResources.LoadStringEntryLayout(context, convertView, parent, LayoutId, out label, out _entry);
			label.Text = Caption;
			_entry.Text = Value;
			_entry.Hint = Hint;
			// Password wins over Numeric; with neither set, the layout's own input type stays.
			if (Password)
				_entry.InputType = InputTypes.ClassText | InputTypes.TextVariationPassword;
			else if (Numeric)
				_entry.InputType = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal | InputTypes.NumberFlagSigned;
			_entry.AddTextChangedListener(this);
			_entry.FocusChange += (sender, e) =>
			{
				if (!e.HasFocus)
					OnEntryEnded();
			};
			_entry.EditorAction += (sender, e) =>
			{
				if (e.ActionId == ImeAction.Next || e.ActionId == ImeAction.Done)
					OnEntryEnded();
				// Not marking the action handled lets the keyboard's default action, such as
				// moving to the next field, still run after EntryEnded.
				e.Handled = false;
			};
			if (WithSecondElement)
			{
				// DisclosureElement is used before Disclosure, and the cast needs the loaded root
				// to be a ViewGroup.
				var second = DisclosureElement ?? Disclosure;
				if (second != null)
					((ViewGroup)view).AddView(NestedView(second, context, (ViewGroup)view));
			}
			return view;
		}

		protected void OnEntryEnded()
		{
			if (EntryEnded != null)
				EntryEnded(this, EventArgs.Empty);
		}

		public virtual void AfterTextChanged(IEditable s)
		{
			value = s.ToString();
		}

		public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
		{
		}

		public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
		{
		}

		public bool HasFocus()
		{
			return _entry != null && _entry.HasFocus;
		}

		public void ClearFocus()
		{
			if (_entry != null)
				_entry.ClearFocus();
		}

		/// <summary>
		/// Takes the text shown in the field and runs the end-of-entry checks, as leaving the field
		/// would.
		/// </summary>
		public void SaveAndValidate()
		{
			// With no view built yet, value stays as it is and only EntryEnded fires.
			if (_entry != null)
				value = _entry.Text;
			OnEntryEnded();
		}

		public override string Summary()
		{
			return Value;
		}
	}

	public class MultilineElement : EntryElement
	{
		bool enabled = true;

		public int Lines { get; set; }

		public MultilineElement(string caption, string value) : base(caption, value)
		{
			Lines = 3;
		}

		public MultilineElement(string caption, string value, bool enabled) : this(caption, value)
		{
			this.enabled = enabled;
		}

		public override View GetView(Context context, View convertView, ViewGroup parent)
		{
			var view = base.GetView(context, convertView, parent);
			// The base call has already built and wired _entry, so it is set here; the field grows
			// from one line up to Lines, which is 3 unless changed.
			_entry.SetMinLines(1);
			_entry.SetMaxLines(Lines);
			_entry.Enabled = enabled;
			return view;
		}
	}
}
