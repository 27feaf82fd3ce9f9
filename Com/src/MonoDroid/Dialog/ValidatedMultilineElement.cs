/*
 * A multi-line text element that enforces a mandatory flag and a min/max length. GetView binds a
 * recycled EditText to this element, detaching the previous owner's listeners, and installs the
 * scrolling movement method. Leaving the field (Next/Done or EntryEnded) runs _entryEnded.
 * Validate performs the same checks with a message and a result. Invalid text is cut to the
 * maximum or reset to the constructor's value.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

using Android.Widget;
using MonoDroid.Dialog;
using FMProXml.fmx201701;
using FMProMobileLibrairie;
using Android.Text.Method;
using Android.Text;
using Com.Lorlemex.Rplusm.App;

namespace MonoDroid.Dialog
{
	public class ValidatedMultilineElement : MultilineElement, IValidatedEntryElement<Element, Section>
    {
        /// <summary>
        /// The constructor's value, restored whenever the text is empty-but-mandatory or too short.
        /// </summary>
        private string original;
        private String _caption = "";
        private int mins, maxs;
        public bool enabled = true, siErreur;
        /// <summary>
        /// _entryEnded shows its messages only when this is true; Validate always shows them.
        /// </summary>
        bool ShowMessage;
        private EventHandler<TextView.EditorActionEventArgs> _editorActionHandler;
        private EventHandler<View.FocusChangeEventArgs> _focusChangeHandler;

        public ValidatedMultilineElement()
            : base("", "")
        {

        }
        public void Init(string caption, string value, short minSize, short maxSize, bool Mandatory = false, bool showMessage = false)
        {
			throw new Exception ("Should Not Use");
		}

				/// <summary>
				/// Returns false on the first failing rule. For mins 2 and maxs 5, "abcdefg"
				/// becomes "abcde" and "a" reverts to original; either way the result is false,
				/// even though the text was corrected.
				/// </summary>
				public bool Validate()
				{
					bool empty = base.Value == null || base.Value.Length == 0;

					if(_mandatory)
					{
						if(empty)
						{
							siErreur = true;
							Com.Lorlemex.Rplusm.App.MessageBox.Show(FMProMobileLibrairie.strings.Get("StringValueMandatoryError"), FMProMobileLibrairie.strings.Get("Warning") + ": " + Caption );
							base.Value = original;
							return false;
						}
					}
					if(!empty)
					{
						if(base.Value.Length > maxs || base.Value.Length < mins)
						{
							siErreur = true;
							Com.Lorlemex.Rplusm.App.MessageBox.Show(String.Format(FMProMobileLibrairie.strings.Get("StringValueError"), mins, maxs), FMProMobileLibrairie.strings.Get("Warning") + ": " + Caption );
							if(base.Value.Length > maxs)
							{
								base.Value = base.Value.Substring(0, maxs);
							}else{
								base.Value = original;
							}
							return false;
						}
					}
					return true;
				}

            /// <summary>
            /// A new ValidatedInputFilter using maxs and enabled is set on every change, before the
            /// base handler runs.
            /// </summary>
            public override void AfterTextChanged(IEditable s)
            {
                s.SetFilters(new IInputFilter[]{new ValidatedInputFilter(maxs, enabled)});
                base.AfterTextChanged(s);
            }

        /// <summary>
        /// Each call creates a new separator section containing only this element.
        /// </summary>
        public Section GetSection()
        {
            Section sec = new Section();
            sec.separator = true;
					sec.Add (this);
            return sec;
        }

				/// <summary>
				/// The layout may reuse convertView, so the EditText can still be tagged with
				/// another element.
				/// </summary>
				public override View GetView(Context context, View convertView, ViewGroup parent)
				{
					TextView label;
					View view = DroidResources.LoadStringEntryLayout(context, convertView, parent, LayoutId, out label, out _entry);

					if (_entry != null)
					{
						_entry.SetMaxLines (Lines);
						_entry.SetMinLines (1);
						_entry.MovementMethod = new ScrollingMovementMethodAndroid (_entry, Lines);
						_entry.Focusable = enabled;
						if (!enabled) 
						{
							// Disabled entries are also non-focusable and drawn in the app's
							// mediumgrey colour resource.
							_entry.SetTextColor (context.Resources.GetColor (context.Resources.GetIdentifier ("mediumgrey", "color", context.PackageName)));

						}
						_entry.SetLines(Lines);
						_entry.Text = Value;
						_entry.Hint = Hint;
						label.Text = label != null ? Caption : string.Empty;
					}

					if (view != null)
					{
						// Detaches the previous owner's text watcher, editor-action handler and
						// focus handler, so edits to the reused view stop reaching that element.
						if (_entry.Tag != null)
						{
							var previous = (ValidatedMultilineElement)_entry.Tag;
							_entry.RemoveTextChangedListener(previous);
							if (previous._editorActionHandler != null)
								_entry.EditorAction -= previous._editorActionHandler;
							if (previous._focusChangeHandler != null)
								_entry.FocusChange -= previous._focusChangeHandler;
						}

						_entry.Text = Value;
						_entry.Hint = Hint;
						_entry.Tag = this;
						_entry.AddTextChangedListener(this);
						label.Text = label != null ? Caption : string.Empty;

						// Next or Done ends the entry, but Handled stays false, so the keyboard
						// still performs its normal action.
						_editorActionHandler = (sender, args) =>
						{
							if(args.ActionId == Android.Views.InputMethods.ImeAction.Next || args.ActionId == Android.Views.InputMethods.ImeAction.Done)
							{
								_entryEnded();
							}
							args.Handled = false;
						};
						_entry.EditorAction += _editorActionHandler;
						// Gaining focus on the "Non-défini" or "Undefined" placeholder clears it
						// and requests the soft keyboard.
						_focusChangeHandler = (object sender, View.FocusChangeEventArgs e) => {
							if (e != null && e.HasFocus && _entry != null && _entry.Text != null)
							{
								if (_entry.Text.Equals ("Non-défini") || _entry.Text.Equals ("Undefined")) 
								{
									_entry.Text = "";
									if (context != null) 
									{
										var inputMethodManager = (InputMethodManager)context.GetSystemService (Context.InputMethodService);
										inputMethodManager.ShowSoftInput (_entry, ShowFlags.Implicit);
									}
								}

							}

						} ;
						_entry.FocusChange += _focusChangeHandler;
					}

					return view;
				}

				/// <summary>
				/// A placeholder value is also kept in _default, and every EntryEnded raise runs
				/// _entryEnded.
				/// </summary>
				public ValidatedMultilineElement (string caption, string value, short minSize, short maxSize, int line, bool Mandatory = false, bool Enabled = true) : base (caption,value)
					{ 
						original = value;
						_caption = caption;
						mins = minSize;
						maxs = maxSize;
						_mandatory = Mandatory;
						enabled = Enabled;
						Lines = line;

						if(value != null){
							if(value.Equals("Non-défini") || value.Equals("Undefined"))
							{
								_default = value;
							}
						}
						
						EntryEnded += (object sender, EventArgs e) => {
							_entryEnded();
						};
					}

        /// <summary>
        /// Empty text reads as null when a minimum length is set; otherwise the text is trimmed, so
        /// "  ab " reads as "ab". The setter stores the text untrimmed.
        /// </summary>
        public String Value
        {
            get
            {
                bool empty = base.Value == null || base.Value.Length == 0;
                if(empty && mins > 0)
                {
                    return null;
                }
                else
                {
                    return base.Value == null ? null : base.Value.Trim();
                }
            }
            set
            {
                base.Value = value;
            }
        }

            /// <summary>
            /// Same rules as Validate without a result. The length check uses the emptiness
            /// measured on entry, so a value just restored for a mandatory field is not
            /// length-checked.
            /// </summary>
            protected void _entryEnded()
            {
                bool empty = base.Value == null || base.Value.Length == 0;
                if(_mandatory)
                {
                    if(empty)
                    {
                        siErreur = true;

                        if (ShowMessage)
                        {
							Com.Lorlemex.Rplusm.App.MessageBox.Show(FMProMobileLibrairie.strings.Get("StringValueMandatoryError"), FMProMobileLibrairie.strings.Get("Warning"), MessageBoxButton.OK );
                        }
						base.Value = original;
                    }

                }
                if(!empty)
                {
                    if(base.Value.Length > maxs || base.Value.Length < mins)
                        {
                            siErreur = true;

                            if (ShowMessage)
                            {	
								Com.Lorlemex.Rplusm.App.MessageBox.Show(String.Format(FMProMobileLibrairie.strings.Get("StringValueError"), mins, maxs), FMProMobileLibrairie.strings.Get("Warning"), MessageBoxButton.OK );
                            }
                            if (base.Value.Length > maxs)
							{
								base.Value = base.Value.Substring (0, maxs);
							} else {
								base.Value = original;
							}
						}
                  
                }
            }

				public bool HasSelection()
				{
					return _entry != null && _entry.HasSelection;
				}

				#region IEntryElement implementation

				/// <summary>
				/// The explicit interface event forwards subscriptions to the element's own
				/// EntryEnded.
				/// </summary>
				event EventHandler IValidatedEntryElement<Element, Section>.EntryEnded { add { EntryEnded += value; } remove { EntryEnded -= value; } }

				#endregion


				/// <summary>
				/// A disabled element ignores selection.
				/// </summary>
				public override void Selected()
				{
					if (enabled == true)
					{
						base.Selected ();
					}
				}

				private void sh(object sender, EventArgs e)
				{
					_entryEnded();
				}
			}
		}
