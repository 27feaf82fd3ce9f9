// Stand-in for Android.Locations, Android.Media and Xamarin.Media (MediaPicker): the device has
// a GPS whose fix is set from the device's "geo" command, no sound (what would play is shown on
// screen), and a camera that writes a blank placeholder image or an empty video to the file asked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
	/// <summary>
	/// Gives a GPS whose fix is set by SetFix, shows on screen what would play, and writes a blank
	/// placeholder or an empty file for each photo, recording or video. Fixes reach the registered
	/// location listeners and, through an internal event, the maps.
	/// </summary>
	public enum Accuracy { NoRequirement = 0, Fine = 1, Coarse = 2 }

	public enum Power { NoRequirement = 0, Low = 1, Medium = 2, High = 3 }

	public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

	public class Criteria : Java.Lang.Object
	{
		public Accuracy Accuracy { get; set; }
		public Power PowerRequirement { get; set; }
	}

	public class Location : Java.Lang.Object
	{
		public Location(string provider) { Provider = provider; }
		public Location(Location l) { Provider = l.Provider; Latitude = l.Latitude; Longitude = l.Longitude; Altitude = l.Altitude; Accuracy = l.Accuracy; Bearing = l.Bearing; }

		public string Provider { get; private set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public double Altitude { get; set; }
		public float Accuracy { get; set; }
		public float Bearing { get; set; }
	}

	public interface ILocationListener : IJavaObject
	{
		void OnLocationChanged(Location location);
		void OnProviderDisabled(string provider);
		void OnProviderEnabled(string provider);
		void OnStatusChanged(string provider, Availability status, Bundle extras);
	}

	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";

		internal static readonly LocationManager Instance = new LocationManager();
		readonly List<ILocationListener> listeners = new List<ILocationListener>();

		internal static Location LastFix { get; private set; }

		/// <summary>A new fix (the device's "geo" command): every listener hears of it.</summary>
		public static void SetFix(double latitude, double longitude)
		{
			LastFix = new Location(GpsProvider) { Latitude = latitude, Longitude = longitude, Accuracy = 5 };
			foreach (var l in Instance.listeners.ToArray()) l.OnLocationChanged(LastFix);
			Fixed?.Invoke(LastFix);
		}

		internal static event Action<Location> Fixed;

		/// <summary>
		/// Both providers always count as enabled here, whatever the device settings, unlike on
		/// Android.
		/// </summary>
		public bool IsProviderEnabled(string provider) { return provider == GpsProvider || provider == NetworkProvider; }
		/// <summary>
		/// Always gives "gps", ignoring the criteria and enabledOnly, where Android picks a
		/// provider to match them.
		/// </summary>
		public string GetBestProvider(Criteria criteria, bool enabledOnly) { return GpsProvider; }
		public Location GetLastKnownLocation(string provider) { return LastFix; }

		/// <summary>
		/// The provider, minTime and minDistance are ignored here: the listener hears of every fix,
		/// and of the last fix right away.
		/// </summary>
		public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
		{
			listeners.Add(listener);
			if (LastFix != null) Host.Post(() => listener.OnLocationChanged(LastFix));
		}

		public void RemoveUpdates(ILocationListener listener) { listeners.Remove(listener); }
	}
}

namespace Android.Media
{
	public enum Orientation { Undefined = 0, Normal = 1, Rotate180 = 3, Rotate90 = 6, Rotate270 = 8 }

	public enum AudioSource { Default = 0, Mic = 1 }

	public enum OutputFormat { Default = 0, ThreeGpp = 1 }

	public enum AudioEncoder { Default = 0, AmrNb = 1 }

	public enum RingtoneType { Ringtone = 1, Notification = 2, Alarm = 4 }

	/// <summary>The placeholder images carry no EXIF tags, so each lookup gives its default.</summary>
	public class ExifInterface : Java.Lang.Object
	{
		public const string TagOrientation = "Orientation";

		public ExifInterface(string filename) { if (!File.Exists(filename)) throw new Java.IO.IOException(filename); }

		public int GetAttributeInt(string tag, int defaultValue) { return defaultValue; }
	}

	public class MediaPlayer : Java.Lang.Object
	{
		string source;

		public event EventHandler Completion;

		public static MediaPlayer Create(Context context, int resid) { return new MediaPlayer { source = context.Resources.NameOf(resid) }; }

		public void SetDataSource(string path) { source = Android.OS.Environment.DevicePath(path); }
		public void Prepare() { }
		public void Reset() { source = null; }
		public void Release() { }

		/// <summary>Shows what would play; playback ends at once.</summary>
		public void Start()
		{
			Host.Toast("[play " + source + "]");
			Host.Post(() => Completion?.Invoke(this, EventArgs.Empty));
		}
	}

	/// <summary>Records silence: the output file is created empty.</summary>
	public class MediaRecorder : Java.Lang.Object
	{
		string output;

		public void SetAudioSource(AudioSource source) { }
		public void SetOutputFormat(OutputFormat format) { }
		public void SetAudioEncoder(AudioEncoder encoder) { }
		public void SetOutputFile(string path) { output = Android.OS.Environment.DevicePath(path); }
		public void Prepare() { }
		public void Start() { File.WriteAllBytes(output, new byte[0]); }
		public void Stop() { }
		public void Reset() { }
		public void Release() { }
	}

	public class Ringtone : Java.Lang.Object
	{
		public void Play() { Host.Toast("[notification sound]"); }
	}

	public static class RingtoneManager
	{
		public static Android.Net.Uri GetDefaultUri(RingtoneType type) { return Android.Net.Uri.Parse("content://settings/system/notification_sound"); }
		/// <summary>
		/// The uri is ignored here, so every ringtone only shows the same notification text.
		/// </summary>
		public static Ringtone GetRingtone(Context context, Android.Net.Uri uri) { return new Ringtone(); }
	}
}

namespace Java.IO
{
	public class IOException : Exception
	{
		public IOException(string message) : base(message) { }
	}
}

namespace Xamarin.Media
{
	public class MediaFile : IDisposable
	{
		internal MediaFile(string path) { Path = path; }
		public string Path { get; private set; }
		public Stream GetStream() { return File.OpenRead(Path); }
		public void Dispose() { }
	}

	public class StoreMediaOptions
	{
		public string Directory { get; set; }
		public string Name { get; set; }
	}

	public class StoreCameraMediaOptions : StoreMediaOptions { }

	public class StoreVideoOptions : StoreCameraMediaOptions
	{
		public TimeSpan DesiredLength { get; set; }
	}

	/// <summary>The camera takes a blank placeholder; picking returns the latest file taken.</summary>
	public class MediaPicker
	{
		static string lastPhoto, lastVideo;

		public MediaPicker(Context context) { }

		/// <summary>
		/// These always give true here, without checking for a camera.
		/// </summary>
		public bool IsCameraAvailable { get { return true; } }
		public bool PhotosSupported { get { return true; } }
		public bool VideosSupported { get { return true; } }

		static string Target(StoreMediaOptions options, string defaultName)
		{
			var dir = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).Path;
			if (!string.IsNullOrEmpty(options.Directory)) dir = System.IO.Path.Combine(dir, options.Directory);
			Directory.CreateDirectory(dir);
			return System.IO.Path.Combine(dir, string.IsNullOrEmpty(options.Name) ? defaultName : options.Name);
		}

		public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
		{
			var path = Target(options, "IMG_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg");
			Android.Graphics.Bitmap.WritePlaceholder(path);
			lastPhoto = path;
			return Task.FromResult(new MediaFile(path));
		}

		public Task<MediaFile> TakeVideoAsync(StoreVideoOptions options)
		{
			var path = Target(options, "VID_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".mp4");
			File.WriteAllBytes(path, new byte[0]);
			lastVideo = path;
			return Task.FromResult(new MediaFile(path));
		}

		public Task<MediaFile> PickPhotoAsync() { return Picked(lastPhoto); }

		public Task<MediaFile> PickVideoAsync() { return Picked(lastVideo); }

		static Task<MediaFile> Picked(string path)
		{
			// When nothing has been taken yet, the task comes back cancelled, much as the real
			// picker's task does when the user backs out.
			if (path == null) return Task.FromCanceled<MediaFile>(new System.Threading.CancellationToken(true));
			return Task.FromResult(new MediaFile(path));
		}
	}
}
