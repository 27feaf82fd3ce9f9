// Stand-in for the Java interop layer of Xamarin.Android (Java.Lang, Java.Util, Java.IO and
// Android.Runtime): plain .NET classes, no Java VM behind them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public static class Extensions
	{
		/// <summary>
		/// Xamarin's JavaCast throws InvalidCastException when the object can't be converted; this
		/// stub gives null, as the as operator does.
		/// </summary>
		public static T JavaCast<T>(this IJavaObject instance) where T : class, IJavaObject
		{
			return instance as T;
		}
	}

	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs(Exception exception) { Exception = exception; }
		public Exception Exception { get; private set; }
		public bool Handled { get; set; }
	}

	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		internal static bool Raise(Exception e)
		{
			var h = UnhandledExceptionRaiser;
			if (h == null) return false;
			var args = new RaiseThrowableEventArgs(e);
			h(null, args);
			return args.Handled;
		}
	}

	public static class ResourceIdManager
	{
		/// <summary>
		/// Empty in this stub.
		/// </summary>
		public static void UpdateIdValues() { }
	}
}

namespace Java.Lang
{
	public class Object : Android.Runtime.IJavaObject
	{
		/// <summary>
		/// In Xamarin this holds the JNI reference to the Java object; here it stays zero unless a
		/// subclass sets it.
		/// </summary>
		public IntPtr Handle { get; protected set; }

		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing) { }
	}

	public interface ICharSequence : Android.Runtime.IJavaObject, IEnumerable<char>
	{
		char CharAt(int index);
		int Length();
		ICharSequence SubSequenceFormatted(int start, int end);
		string ToString();
	}

	public sealed class String : Object, ICharSequence
	{
		readonly string value;

		public String(string value) { this.value = value ?? ""; }

		public char CharAt(int index) { return value[index]; }
		public int Length() { return value.Length; }
		public ICharSequence SubSequenceFormatted(int start, int end) { return new String(value.Substring(start, end - start)); }
		public override string ToString() { return value; }
		public IEnumerator<char> GetEnumerator() { return value.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return value.GetEnumerator(); }
	}
}

namespace Java.Util
{
	public class Locale : Java.Lang.Object
	{
		static Locale current = new Locale(System.Globalization.CultureInfo.CurrentCulture.Name == "" ? "en" : System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName);

		public Locale(string language) { Language = language; }

		public static Locale Default
		{
			get { return current; }
			set { current = value; }
		}

		public string Language { get; private set; }

		public override string ToString() { return Language; }
	}

	public class ArrayList : Java.Lang.Object, IEnumerable
	{
		readonly List<object> items = new List<object>();

		public bool Add(Java.Lang.Object item) { items.Add(item); return true; }
		public int Size() { return items.Count; }
		public Java.Lang.Object Get(int index) { return (Java.Lang.Object)items[index]; }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		public File(string path) { Path = path; }
		public File(File dir, string name) { Path = System.IO.Path.Combine(dir.Path, name); }
		public File(string dir, string name) { Path = System.IO.Path.Combine(dir, name); }

		public string Path { get; private set; }
		public string AbsolutePath { get { return System.IO.Path.GetFullPath(Path); } }
		public bool Exists() { return System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path); }
		public bool Mkdirs() { System.IO.Directory.CreateDirectory(Path); return true; }
		public override string ToString() { return Path; }
	}
}
