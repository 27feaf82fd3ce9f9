// The text-mode device: stands in for the Android phone that runs the app. It loads the app's
// assemblies, starts the launcher activity (or the one named), prints each screen as text and
// reads commands from standard input, so a person or a script can use every screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Device
{
	static class Program
	{
		const string Help = "commands: tap N | type N text | enter N | menu | back | home | start Activity | geo LAT LON | wait | quit";

		static int Main(string[] args)
		{
			string app = "ComLorlemexRplusmApp", res = null, assets = null, start = null;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--app" && i + 1 < args.Length) app = args[++i];
				else if (args[i] == "--res" && i + 1 < args.Length) res = args[++i];
				else if (args[i] == "--assets" && i + 1 < args.Length) assets = args[++i];
				else if (args[i] == "--help") { Console.WriteLine("Device [--app NAME|PATH.dll] [--res DIR] [--assets DIR] [Activity]\n" + Help); return 0; }
				else start = args[i];
			}
			var main = app.EndsWith(".dll") ? Assembly.LoadFrom(Path.GetFullPath(app)) : Assembly.Load(app);
			var dir = Path.GetDirectoryName(main.Location);
			Host.AppAssemblies.Add(main);
			foreach (var name in main.GetReferencedAssemblies())
				if (name.Name != "Mono.Android" && !name.Name.StartsWith("System") && !name.Name.StartsWith("Microsoft") && name.Name != "netstandard")
					Host.AppAssemblies.Add(Assembly.Load(name));
			Host.ResourceDirectory = res ?? Path.Combine(dir, "Resources");
			Host.AssetDirectory = assets ?? Path.Combine(dir, "Assets");
			var manifest = Path.Combine(dir, "AndroidManifest.xml");
			Type launcher = null;
			if (File.Exists(manifest)) launcher = ReadManifest(manifest);
			else Host.PackageName = main.GetName().Name.ToLowerInvariant();
			if (start != null) launcher = Host.FindActivity(start);
			else if (launcher == null) launcher = Host.FindLauncher();
			if (launcher == null) { Console.WriteLine(start == null ? "no launcher activity in " + main.GetName().Name : "no activity " + start); return 1; }

			// The app's personal folder, which Android always gives an app.
			Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
			Host.Start();
			try { Run(() => Host.Launch(launcher)); }
			catch (Exception e) { Console.WriteLine("! " + e); }
			var screen = Show(new Screen(), 5000);
			string line;
			bool echo = Console.IsInputRedirected;
			while ((line = Console.ReadLine()) != null)
			{
				line = line.Trim();
				if (line.Length == 0 || line.StartsWith("#")) continue;
				if (echo) Console.WriteLine("> " + line);
				if (line == "quit") break;
				var next = new Screen();
				int timeout = 5000;
				try { timeout = Command(line, screen, next); }
				catch (Exception e) { Console.WriteLine("! " + e.Message); }
				screen = Show(next, timeout);
			}
			return 0;
		}

		/// <summary>The launcher activity of the manifest (action MAIN, category LAUNCHER).</summary>
		static Type ReadManifest(string path)
		{
			XNamespace android = "http://schemas.android.com/apk/res/android";
			var root = XDocument.Load(path).Root;
			Host.PackageName = (string)root.Attribute("package") ?? Host.PackageName;
			foreach (var a in root.Descendants("activity"))
				if (a.Descendants("category").Any(c => (string)c.Attribute(android + "name") == "android.intent.category.LAUNCHER"))
				{
					var name = (string)a.Attribute(android + "name");
					if (name.StartsWith(".")) name = Host.PackageName + name;
					return Host.FindActivity(name) ?? Host.FindActivity(name.Substring(name.LastIndexOf('.') + 1));
				}
			return null;
		}

		/// <summary>Runs a command on the UI thread; a mistyped command is no crash of the app.</summary>
		static void Run(Action a)
		{
			CommandError error = null;
			Host.Invoke(() => { try { a(); } catch (CommandError e) { error = e; } });
			if (error != null) throw error;
		}

		sealed class CommandError : Exception
		{
			public CommandError(string message) : base(message) { }
		}

		static Screen Show(Screen screen, int timeout)
		{
			Host.WaitIdle(300, timeout);
			string text = null;
			Host.Invoke(() => text = screen.Render());
			Console.Write(text);
			Console.WriteLine();
			Console.Out.Flush();
			return screen;
		}

		/// <summary>Runs one command; gives how long to wait for the app to settle.</summary>
		static int Command(string line, Screen current, Screen next)
		{
			var parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			switch (parts[0])
			{
				case "tap":
					Run(() => Tap(Target(current, parts)));
					return 5000;
				case "type":
					var text = parts.Length > 2 ? parts[2] : "";
					Run(() => Type(Target(current, parts), text));
					return 5000;
				case "enter":
					Run(() =>
					{
						var tv = Target(current, parts) as TextView;
						if (tv == null) throw new CommandError("not a text field");
						tv.OnEditorAction(Android.Views.InputMethods.ImeAction.Done);
					});
					return 5000;
				case "menu":
					next.ShowOverflow = true;
					return 1000;
				case "back":
					Run(Host.Back);
					return 5000;
				case "home":
					Run(() =>
					{
						var a = Host.Current;
						if (a != null) a.SelectMenuItem(new Menu().Add(0, Android.Resource.Id.Home, 0, "home"));
					});
					return 5000;
				case "start":
					if (parts.Length < 2) throw new CommandError("start Activity");
					var type = Host.FindActivity(parts[1]);
					if (type == null) throw new CommandError("no activity " + parts[1]);
					Host.Launch(type);
					return 5000;
				case "geo":
					var p = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					if (p.Length < 3) throw new CommandError("geo LAT LON");
					Run(() => Android.Locations.LocationManager.SetFix(Double(p[1]), Double(p[2])));
					return 5000;
				case "wait":
					return 60000;
				default:
					throw new CommandError(Help);
			}
		}

		static double Double(string s) { return double.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }

		static object Target(Screen screen, string[] parts)
		{
			int n;
			if (parts.Length < 2 || !int.TryParse(parts[1], out n) || n < 1 || n > screen.Targets.Count)
				throw new CommandError("no item " + (parts.Length > 1 ? parts[1] : "") + " on the screen");
			return screen.Targets[n - 1];
		}

		static void Tap(object target)
		{
			var item = target as Android.Views.MenuItem;
			if (item != null)
			{
				if (!item.Enabled) return;
				Dispatch(Host.Current, null);
				Host.Current.SelectMenuItem(item);
				return;
			}
			var button = target as Tuple<AlertDialog, int>;
			if (button != null) { button.Item1.Press(button.Item2); return; }
			var marker = target as Tuple<GoogleMap, Marker, bool>;
			if (marker != null)
			{
				if (marker.Item3) marker.Item1.TapInfoWindow(marker.Item2); else marker.Item1.Tap(marker.Item2);
				return;
			}
			var view = (View)target;
			var list = view.Parent as ListView;
			Touch(view);
			if (list != null && view.ListPosition >= 0 && !view.HasOnClickListeners) list.ClickRow(view);
		}

		/// <summary>A finger down and up on the view, through the activity's touch dispatch.</summary>
		static void Touch(View view)
		{
			if (Host.Dialogs.Any(d => d.Content == view.RootView)) { view.DispatchTouch(new MotionEvent(MotionEventActions.Down, view)); view.DispatchTouch(new MotionEvent(MotionEventActions.Up, view)); return; }
			Dispatch(Host.Current, view);
		}

		/// <summary>A finger down and up through the activity's touch dispatch, on the view or on
		/// the action bar (no view).</summary>
		static void Dispatch(Activity activity, View view)
		{
			activity.DispatchTouchEvent(new MotionEvent(MotionEventActions.Down, view));
			activity.DispatchTouchEvent(new MotionEvent(MotionEventActions.Up, view));
		}

		static void Type(object target, string text)
		{
			var map = target as MapView;
			if (map != null)
			{
				var ll = text.Split(',');
				map.Map.MoveCamera(new CameraPosition(new LatLng(Double(ll[0]), Double(ll[1])), map.Map.CameraPosition.Zoom, 0, 0));
				return;
			}
			var field = target as EditText;
			if (field == null || !field.Enabled) throw new CommandError("not a text field");
			Touch(field);
			field.RequestFocus();
			// The field is cleared before the text goes in, unlike a device keyboard, which
			// inserts at the cursor and keeps the existing text.
			field.Erase();
			field.Type(text);
		}
	}
}
