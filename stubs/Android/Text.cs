// Stand-in for Android.Text, Android.Text.Method and Android.Text.Style: editable text with input
// filters and watchers; spans are kept but not rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4,
		NumberFlagSigned = 0x1000, NumberFlagDecimal = 0x2000,
		TextFlagMultiLine = 0x20000, TextFlagNoSuggestions = 0x80000,
		TextVariationEmailAddress = 0x20, TextVariationPassword = 0x80,
	}

	public enum SpanTypes { ExclusiveExclusive = 33, InclusiveInclusive = 18 }

	public interface ISpanned : ICharSequence { }

	public interface ISpannable : ISpanned { }

	public interface IEditable : ISpannable
	{
		void SetFilters(IInputFilter[] filters);
		IInputFilter[] GetFilters();
		IEditable Replace(int st, int en, ICharSequence source);
		void Clear();
	}

	public interface IInputFilter : IJavaObject
	{
		ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
	}

	public interface ITextWatcher : IJavaObject
	{
		void AfterTextChanged(IEditable s);
		void BeforeTextChanged(ICharSequence s, int start, int count, int after);
		void OnTextChanged(ICharSequence s, int start, int before, int count);
	}

	public abstract class CharSequenceBase : Java.Lang.Object, ISpannable
	{
		internal abstract string Value { get; }

		public char CharAt(int index) { return Value[index]; }
		public int Length() { return Value.Length; }
		public ICharSequence SubSequenceFormatted(int start, int end) { return new Java.Lang.String(Value.Substring(start, end - start)); }
		public override string ToString() { return Value; }
		public IEnumerator<char> GetEnumerator() { return Value.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return Value.GetEnumerator(); }

		/// <summary>
		/// Does nothing: the span is dropped, unlike Android, which stores it for rendering and for
		/// GetSpans.
		/// </summary>
		public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) { }
	}

	public class SpannableString : CharSequenceBase
	{
		readonly string value;

		public SpannableString(string source) { value = source ?? ""; }
		public SpannableString(ICharSequence source) { value = source == null ? "" : source.ToString(); }

		internal override string Value { get { return value; } }
	}

	public class SpannableStringBuilder : CharSequenceBase, IEditable
	{
		readonly StringBuilder sb;
		IInputFilter[] filters = new IInputFilter[0];
		internal TextView Owner;

		public SpannableStringBuilder() { sb = new StringBuilder(); }
		public SpannableStringBuilder(string text) { sb = new StringBuilder(text ?? ""); }
		public SpannableStringBuilder(ICharSequence text) { sb = new StringBuilder(text == null ? "" : text.ToString()); }

		internal override string Value { get { return sb.ToString(); } }

		public void SetFilters(IInputFilter[] filters) { this.filters = filters ?? new IInputFilter[0]; }
		public IInputFilter[] GetFilters() { return filters; }

		/// <summary>Replaces st..en with source after the input filters, and tells the watchers.</summary>
		public SpannableStringBuilder Replace(int st, int en, ICharSequence source)
		{
			ICharSequence text = source ?? new Java.Lang.String("");
			foreach (var f in filters)
			{
				var r = f.FilterFormatted(text, 0, text.Length(), this, st, en);
				if (r != null) text = r;
			}
			Set(st, en, text.ToString());
			return this;
		}

		internal void Set(int st, int en, string text)
		{
			int before = en - st;
			if (Owner != null) Owner.SendBeforeTextChanged(this, st, before, text.Length);
			sb.Remove(st, before);
			sb.Insert(st, text);
			if (Owner != null)
			{
				Owner.SendOnTextChanged(this, st, before, text.Length);
				Owner.SendAfterTextChanged(this);
			}
		}

		IEditable IEditable.Replace(int st, int en, ICharSequence source) { return Replace(st, en, source); }

		/// <summary>
		/// Delete, Append and Clear go straight to Set and skip the input filters, whereas on
		/// Android they go through replace, which runs the filters.
		/// </summary>
		public SpannableStringBuilder Delete(int start, int end) { Set(start, end, ""); return this; }
		public SpannableStringBuilder Append(string text) { Set(sb.Length, sb.Length, text); return this; }
		public void Clear() { Set(0, sb.Length, ""); }
	}

	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs(ICharSequence text, int start, int beforeCount, int afterCount) { Text = text; Start = start; BeforeCount = beforeCount; AfterCount = afterCount; }
		public IEnumerable<char> Text { get; private set; }
		public int Start { get; private set; }
		public int BeforeCount { get; private set; }
		public int AfterCount { get; private set; }
	}

	public class AfterTextChangedEventArgs : EventArgs
	{
		public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
		public IEditable Editable { get; private set; }
	}
}

namespace Android.Text.Method
{
	public interface IMovementMethod : IJavaObject { }

	public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod
	{
		/// <summary>
		/// Always false: touches never scroll the text, unlike Android.
		/// </summary>
		public virtual bool OnTouchEvent(TextView widget, ISpannable buffer, MotionEvent e) { return false; }
	}
}

namespace Android.Text.Style
{
	public class TextAppearanceSpan : Java.Lang.Object
	{
		/// <summary>
		/// The style and both colour lists are ignored; only the family and size are kept.
		/// </summary>
		public TextAppearanceSpan(string family, TypefaceStyle style, int size, Android.Content.Res.ColorStateList color, Android.Content.Res.ColorStateList linkColor)
		{
			Family = family;
			Size = size;
		}

		public string Family { get; private set; }
		public int Size { get; private set; }
	}
}
