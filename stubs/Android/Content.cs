// Stand-in for Android.OS, Android.Content, Android.Content.PM, Android.Net and Android.Provider:
// contexts, intents and their extras, bundles, system services.
using System;
using System.Collections.Generic;
using System.IO;
using Android.OS;
using Android.Runtime;

namespace Android.OS
{
	public interface IBinder : IJavaObject { }

	internal sealed class Binder : Java.Lang.Object, IBinder { }

	public class Bundle : Java.Lang.Object
	{
		internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

		public Bundle() { }
		public Bundle(Bundle b) { foreach (var kv in b.Values) Values[kv.Key] = kv.Value; }

		public bool ContainsKey(string key) { return Values.ContainsKey(key); }
		public void PutString(string key, string value) { Values[key] = value; }
		public string GetString(string key) { object v; return Values.TryGetValue(key, out v) ? v as string : null; }
	}

	public class Handler : Java.Lang.Object
	{
		public bool Post(Action action) { Host.Post(action); return true; }
		public bool PostDelayed(Action action, long delayMillis) { Host.PostDelayed(action, (int)delayMillis); return true; }
	}

	public class Vibrator : Java.Lang.Object
	{
		/// <summary>
		/// Nothing vibrates in this stub; it passes a text with the length to Host.Toast, unlike
		/// Android, which runs the vibrator.
		/// </summary>
		public void Vibrate(long milliseconds) { Host.Toast("[vibrate " + milliseconds + " ms]"); }
	}

	public static class Environment
	{
		public static readonly string DirectoryPictures = "Pictures";

		/// <summary>The device's shared storage: the folder sdcard beside the device program.</summary>
		public static Java.IO.File GetExternalStoragePublicDirectory(string type)
		{
			// This stub creates the folder, unlike Android, where this directory may not exist yet
			// and the app must create it.
			var dir = DevicePath("/sdcard/" + type);
			Directory.CreateDirectory(dir);
			return new Java.IO.File(dir);
		}

		/// <summary>The device's file for an app's path on the shared storage (/sdcard/...).</summary>
		internal static string DevicePath(string path)
		{
			if (!path.StartsWith("/sdcard/")) return path;
			var sdcard = Path.Combine(AppContext.BaseDirectory, "sdcard");
			Directory.CreateDirectory(sdcard);
			return Path.Combine(sdcard, path.Substring(8));
		}
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri(string text) { this.text = text; }

		public static Uri Parse(string uriString) { return new Uri(uriString); }
		public static Uri FromFile(Java.IO.File file) { return new Uri("file://" + file.AbsolutePath); }

		public string Path
		{
			get
			{
				if (text.StartsWith("file://")) return text.Substring(7);
				int i = text.IndexOf(':');
				return i < 0 ? text : text.Substring(i + 1);
			}
		}

		public override string ToString() { return text; }
	}

	public enum ConnectivityType { Mobile = 0, Wifi = 1 }

	public class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo(ConnectivityType type, bool connected) { Type = type; IsConnected = connected; }

		public ConnectivityType Type { get; private set; }
		public bool IsConnected { get; private set; }
	}

	/// <summary>The device's network: on Wi-Fi unless a test sets Active (null: no network).</summary>
	public class ConnectivityManager : Java.Lang.Object
	{
		internal static NetworkInfo Active = new NetworkInfo(ConnectivityType.Wifi, true);

		public NetworkInfo ActiveNetworkInfo { get { return Active; } }
	}
}

namespace Android.Provider
{
	public static class MediaStore
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";
	}
}

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 0x4000000,
		NewTask = 0x10000000,
	}

	public interface IDialogInterface : IJavaObject
	{
		void Cancel();
		void Dismiss();
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs(int which) { Which = which; }
		public int Which { get; private set; }
	}

	public abstract class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity";
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string LocationService = "location";
		public const string VibratorService = "vibrator";
		public const string WindowService = "window";

		public virtual Android.Content.Res.Resources Resources { get { return Android.Content.Res.Resources.System; } }
		public virtual Android.Content.Res.AssetManager Assets { get { return Android.Content.Res.AssetManager.Instance; } }
		public virtual string PackageName { get { return Host.PackageName; } }
		public virtual Android.Content.PM.PackageManager PackageManager { get { return Android.Content.PM.PackageManager.Instance; } }
		public virtual Context ApplicationContext { get { return Android.App.Application.Context; } }

		public virtual Java.Lang.Object GetSystemService(string name)
		{
			switch (name)
			{
				case ConnectivityService: return new Android.Net.ConnectivityManager();
				case InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
				case LayoutInflaterService: return new Android.Views.LayoutInflater(this);
				case LocationService: return Android.Locations.LocationManager.Instance;
				case VibratorService: return new Android.OS.Vibrator();
				case WindowService: return Android.Views.WindowManagerImpl.Instance;
			}
			return null;
		}

		public string GetString(int resId) { return Resources.GetString(resId); }

		public virtual void StartActivity(Intent intent)
		{
			Host.Post(() => Host.StartActivity(this as Android.App.Activity, intent, -1));
		}

		public virtual void StartActivity(Type type)
		{
			StartActivity(new Intent(this, type));
		}
	}

	public class ContextWrapper : Context { }

	public class Intent : Java.Lang.Object
	{
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionView = "android.intent.action.VIEW";

		Bundle extras;

		public Intent() { }
		public Intent(string action) { Action = action; }
		public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent(Context packageContext, Type type) { Component = type; }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public Type Component { get; private set; }
		public ActivityFlags Flags { get; set; }
		public string Type { get; private set; }

		public Bundle Extras { get { return extras == null ? null : new Bundle(extras); } }

		Bundle Put(string name, object value)
		{
			if (extras == null) extras = new Bundle();
			extras.Values[name] = value;
			return extras;
		}

		public Intent PutExtra(string name, string value) { Put(name, value); return this; }
		public Intent PutExtra(string name, int value) { Put(name, value); return this; }
		public Intent PutExtra(string name, bool value) { Put(name, value); return this; }
		public Intent PutExtra(string name, long value) { Put(name, value); return this; }
		public Intent PutExtra(string name, double value) { Put(name, value); return this; }
		public Intent PutExtra(string name, string[] value) { Put(name, value); return this; }
		public Intent PutExtra(string name, Java.Lang.Object value) { Put(name, value); return this; }

		object Get(string name)
		{
			object v = null;
			if (extras != null) extras.Values.TryGetValue(name, out v);
			return v;
		}

		public string GetStringExtra(string name) { return Get(name) as string; }
		public int GetIntExtra(string name, int defaultValue) { var v = Get(name); return v is int ? (int)v : defaultValue; }
		public bool GetBooleanExtra(string name, bool defaultValue) { var v = Get(name); return v is bool ? (bool)v : defaultValue; }
		public Java.Lang.Object GetParcelableExtra(string name) { return Get(name) as Java.Lang.Object; }

		public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
		public Intent SetType(string type) { Type = type; return this; }
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		KeyboardHidden = 0x20,
		Orientation = 0x80,
	}

	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
	}

	public class ResolveInfo : Java.Lang.Object { }

	public class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Instance = new PackageManager();

		/// <summary>The device answers the app's own activities, the camera, and the view, dial and
		/// send actions (it shows those on screen).</summary>
		public IList<ResolveInfo> QueryIntentActivities(Intent intent, int flags)
		{
			var list = new List<ResolveInfo>();
			// The flags are ignored and the answer depends only on the intent's component or
			// action, unlike Android, which checks the installed packages.
			if (intent.Component != null || intent.Action == Intent.ActionSend || intent.Action == Intent.ActionView
				|| intent.Action == Intent.ActionDial || intent.Action == Android.Provider.MediaStore.ActionImageCapture)
				list.Add(new ResolveInfo());
			return list;
		}
	}
}
