// Stand-in for the Android runtime that hosts the app: one UI thread with its message queue and
// SynchronizationContext, the activity back stack, the dialogs and toasts on screen, and the
// app's resources. The text-mode device (stubs/Device) drives it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Device")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("FMPro.Tests")]

namespace Android.Runtime
{
	public static class Host
	{
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		static Thread uiThread;
		static int busy;

		public static readonly List<Activity> Activities = new List<Activity>();
		public static readonly List<Dialog> Dialogs = new List<Dialog>();
		public static readonly List<string> Toasts = new List<string>();
		public static readonly List<Assembly> AppAssemblies = new List<Assembly>();
		public static string ResourceDirectory;
		public static string AssetDirectory;
		public static string PackageName = "app";
		public static Action<Exception> UnhandledException = e => Console.WriteLine("exception: " + e);

		internal static int ProgressShowing;

		/// <summary>A line on the screen under the activity, from any thread.</summary>
		public static void Toast(string text)
		{
			if (IsUiThread) Toasts.Add(text); else Post(() => Toasts.Add(text));
		}

		public static Activity Current { get { return Activities.Count == 0 ? null : Activities[Activities.Count - 1]; } }

		/// <summary>Starts the UI thread; everything that touches views runs on it.</summary>
		public static void Start()
		{
			if (uiThread != null) return;
			uiThread = new Thread(Loop) { IsBackground = true, Name = "main" };
			uiThread.Start();
		}

		public static bool IsUiThread { get { return Thread.CurrentThread == uiThread; } }

		static void Loop()
		{
			SynchronizationContext.SetSynchronizationContext(new UiContext());
			foreach (var a in queue.GetConsumingEnumerable())
			{
				try { a(); }
				catch (Exception e)
				{
					if (!AndroidEnvironment.Raise(e)) UnhandledException(e);
				}
				finally { Interlocked.Decrement(ref busy); }
			}
		}

		public static void Post(Action a)
		{
			Interlocked.Increment(ref busy);
			queue.Add(a);
		}

		public static void PostDelayed(Action a, int ms)
		{
			Interlocked.Increment(ref busy);
			new Timer(_ => { queue.Add(a); }, null, ms, Timeout.Infinite);
		}

		/// <summary>Runs the action on the UI thread and waits for it.</summary>
		public static void Invoke(Action a)
		{
			if (IsUiThread) { a(); return; }
			Exception error = null;
			using (var done = new ManualResetEventSlim())
			{
				Post(() =>
				{
					try { a(); }
					catch (Exception e) { if (!AndroidEnvironment.Raise(e)) error = e; }
					finally { done.Set(); }
				});
				done.Wait();
			}
			if (error != null) throw error;
		}

		/// <summary>Waits until the UI queue has stayed empty, and no progress dialog has shown, for
		/// quietMs, or until timeoutMs have passed.</summary>
		public static bool WaitIdle(int quietMs, int timeoutMs)
		{
			var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
			var quietSince = DateTime.UtcNow;
			while (DateTime.UtcNow < end)
			{
				if (Volatile.Read(ref busy) > 0 || Volatile.Read(ref ProgressShowing) > 0) quietSince = DateTime.UtcNow;
				else if ((DateTime.UtcNow - quietSince).TotalMilliseconds >= quietMs) return true;
				Thread.Sleep(10);
			}
			return false;
		}

		sealed class UiContext : SynchronizationContext
		{
			public override void Post(SendOrPostCallback d, object state) { Host.Post(() => d(state)); }
			public override void Send(SendOrPostCallback d, object state) { Invoke(() => d(state)); }
			public override SynchronizationContext CreateCopy() { return this; }
		}

		/// <summary>The app's activity of that name (full, simple, or any case).</summary>
		public static Type FindActivity(string name)
		{
			foreach (var asm in AppAssemblies)
			{
				Type[] types;
				try { types = asm.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				types = types.Where(x => typeof(Activity).IsAssignableFrom(x)).ToArray();
				var t = types.FirstOrDefault(x => x.FullName == name) ?? types.FirstOrDefault(x => x.Name == name)
					?? types.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
				if (t != null) return t;
			}
			return null;
		}

		/// <summary>The activity marked MainLauncher = true in the app assemblies.</summary>
		public static Type FindLauncher()
		{
			foreach (var asm in AppAssemblies)
			{
				Type[] types;
				try { types = asm.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				foreach (var t in types)
				{
					var a = t.GetCustomAttribute<ActivityAttribute>(false);
					if (a != null && a.MainLauncher) return t;
				}
			}
			return null;
		}

		/// <summary>Starts an activity as "am start" does, on top of the back stack.</summary>
		public static void Launch(Type activity)
		{
			Invoke(() => StartActivity(null, new Intent(Application.Context, activity), -1));
		}

		internal static void StartActivity(Activity from, Intent intent, int requestCode)
		{
			if (intent.Component == null)
			{
				// Another app (the camera, the mail app, the dialer) comes to the front and closes.
				var result = Result.Canceled;
				if (intent.Action == Android.Provider.MediaStore.ActionImageCapture)
				{
					var output = intent.GetParcelableExtra(Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri;
					if (output != null) Android.Graphics.Bitmap.WritePlaceholder(output.Path);
					result = Result.Ok;
				}
				else Toasts.Add("[" + intent.Action + (intent.Data != null ? " " + intent.Data : "") + "]");
				if (from == null || from.State != Activity.Lifecycle.Resumed) return;
				from.PerformPause();
				from.PerformStop();
				Post(() =>
				{
					from.PerformRestart();
					if (requestCode >= 0) from.DeliverResult(requestCode, result, null);
					from.PerformResume();
				});
				return;
			}
			var attribute = intent.Component.GetCustomAttribute<ActivityAttribute>(false);
			if (attribute != null && attribute.LaunchMode == Android.Content.PM.LaunchMode.SingleTop && Current != null && Current.GetType() == intent.Component)
				return;
			if ((intent.Flags & ActivityFlags.ClearTop) != 0)
			{
				int i = Activities.FindLastIndex(x => x.GetType() == intent.Component);
				if (i >= 0)
					foreach (var above in Activities.Skip(i).Reverse().ToList()) Finish(above, false);
			}
			var activity = (Activity)Activator.CreateInstance(intent.Component);
			activity.Attach(intent, from, requestCode);
			var previous = Current;
			if (previous != null && previous.State == Activity.Lifecycle.Resumed) previous.PerformPause();
			Activities.Add(activity);
			activity.PerformCreate(null);
			if (activity.IsFinishing) return;
			activity.PerformStart();
			activity.PerformResume();
			if (previous != null && Activities.Contains(previous))
			{
				if (previous.State == Activity.Lifecycle.Paused) previous.PerformStop();
				if (previous.NoHistory) Finish(previous);
			}
		}

		/// <summary>Takes the activity off the stack; the one below comes back when it was on top.</summary>
		internal static void Finish(Activity activity, bool resumeNext = true)
		{
			int i = Activities.IndexOf(activity);
			if (i < 0) return;
			activity.IsFinishing = true;
			bool top = i == Activities.Count - 1;
			if (activity.State == Activity.Lifecycle.Created)
			{
				Activities.RemoveAt(i);
				activity.PerformDestroy();
				return;
			}
			if (activity.State == Activity.Lifecycle.Resumed) activity.PerformPause();
			Activities.RemoveAt(i);
			foreach (var d in Dialogs.Where(d => d.Context == activity).ToList()) Dialogs.Remove(d);
			if (top && resumeNext && Current != null)
			{
				var next = Current;
				if (activity.RequestCode >= 0 && activity.Caller == next)
					next.DeliverResult(activity.RequestCode, Result.Canceled, null);
				if (next.State == Activity.Lifecycle.Stopped) next.PerformRestart();
				next.PerformResume();
			}
			if (activity.State != Activity.Lifecycle.Stopped) activity.PerformStop();
			activity.PerformDestroy();
		}

		/// <summary>The back key: the top dialog first, else the top activity.</summary>
		public static void Back()
		{
			var d = Dialogs.LastOrDefault();
			if (d != null) { if (d.Cancelable) d.Cancel(); return; }
			var a = Current;
			if (a != null) a.OnBackPressed();
		}
	}
}
