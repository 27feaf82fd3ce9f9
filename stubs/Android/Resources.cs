// Stand-in for Android.Content.Res and Android.Util: the app's resources, read from the app's
// Resource class (ids) and its Resources folder (values*/ and layout/ XML files), as aapt and
// the resource table would give them on a device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;
using Android.Util;

namespace Android
{
	/// <summary>
	/// Builds resource ids from the app's Resource classes and files, and values from the values
	/// XML files. Load runs this lazily, and a change of locale triggers it again.
	/// </summary>
	public static class Resource
	{
		public static class Id
		{
			public const int Home = 16908332;
			public const int List = 16908298;
		}
	}
}

namespace Android.Util
{
	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
		Sp = 2,
	}

	public class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; set; } = 1f;
		public int WidthPixels { get; set; } = 480;
		public int HeightPixels { get; set; } = 800;
		/// <summary>
		/// Equals Density here, where Android also scales it by the user's font size.
		/// </summary>
		public float ScaledDensity { get { return Density; } }
	}
}

namespace Android.Content.Res
{
	public class ColorStateList : Java.Lang.Object
	{
		/// <summary>
		/// Keeps only the first color as DefaultColor and ignores the states, where the real list
		/// picks a color by state.
		/// </summary>
		public ColorStateList(int[][] states, int[] colors) { DefaultColor = colors.Length > 0 ? colors[0] : 0; }
		public int DefaultColor { get; private set; }
	}

	public class Configuration : Java.Lang.Object
	{
		public Java.Util.Locale Locale { get; set; }
	}

	public class AssetManager : Java.Lang.Object
	{
		internal static readonly AssetManager Instance = new AssetManager();

		public Stream Open(string fileName)
		{
			return File.OpenRead(Path.Combine(Host.AssetDirectory ?? "Assets", fileName));
		}
	}

	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources System = new Resources();

		static readonly Dictionary<string, string> typeClasses = new Dictionary<string, string> {
			{ "Array", "array" }, { "Attribute", "attr" }, { "Boolean", "bool" }, { "Color", "color" },
			{ "Dimension", "dimen" }, { "Drawable", "drawable" }, { "Id", "id" }, { "Integer", "integer" },
			{ "Layout", "layout" }, { "Raw", "raw" }, { "String", "string" }, { "Style", "style" }, { "Menu", "menu" },
		};

		static readonly Dictionary<string, int> platformIds = new Dictionary<string, int> {
			{ "id/home", Android.Resource.Id.Home }, { "id/action_bar_container", 16909075 }, { "id/action_bar_title", 16909076 },
			{ "layout/simple_list_item_1", 17367043 },
		};

		readonly Dictionary<string, int> ids = new Dictionary<string, int>();
		readonly Dictionary<int, string> names = new Dictionary<int, string>();
		Dictionary<string, string> values;
		int nextId = 0x7f990000;
		string language;

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();
		public Configuration Configuration { get; } = new Configuration();

		void Load()
		{
			if (values != null) return;
			values = new Dictionary<string, string>();
			foreach (var asm in Host.AppAssemblies)
			{
				Type resource;
				try { resource = asm.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.DeclaringType == null); }
				catch (ReflectionTypeLoadException) { resource = null; }
				if (resource == null) continue;
				foreach (var nested in resource.GetNestedTypes())
				{
					string type;
					if (!typeClasses.TryGetValue(nested.Name, out type)) continue;
					foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
						if (f.FieldType == typeof(int)) Register(type + "/" + f.Name, (int)f.GetValue(null));
				}
			}
			var dir = Host.ResourceDirectory;
			if (dir == null || !Directory.Exists(dir)) return;
			ReadValues(Path.Combine(dir, "values"));
			if (language != null) ReadValues(Path.Combine(dir, "values-" + language));
			foreach (var sub in Directory.GetDirectories(dir))
			{
				var type = Path.GetFileName(sub).Split('-')[0];
				if (type == "values") continue;
				foreach (var f in Directory.GetFiles(sub)) Identifier(type + "/" + Path.GetFileName(f).Split('.')[0]);
			}
		}

		void Register(string key, int id)
		{
			if (!ids.ContainsKey(key)) ids[key] = id;
			if (!names.ContainsKey(id)) names[id] = key;
		}

		void ReadValues(string dir)
		{
			if (!Directory.Exists(dir)) return;
			foreach (var file in Directory.GetFiles(dir, "*.xml"))
				foreach (var e in XDocument.Load(file).Root.Elements())
				{
					var name = (string)e.Attribute("name");
					if (name == null) continue;
					var type = e.Name.LocalName;
					if (type == "item") type = (string)e.Attribute("type");
					if (type == "string-array" || type == "integer-array") type = "array";
					var key = type + "/" + name;
					values[key] = type == "array" ? string.Join("\n", e.Elements("item").Select(i => i.Value)) : Unescape(e.Value);
					Identifier(key);
				}
		}

		static string Unescape(string s)
		{
			s = s.Trim();
			if (s.Length > 1 && s[0] == '"' && s[s.Length - 1] == '"') return s.Substring(1, s.Length - 2);
			return s.Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");
		}

		/// <summary>The id of "type/name", given one when the Resource class has none.</summary>
		internal int Identifier(string key)
		{
			Load();
			int id;
			if (!ids.TryGetValue(key, out id))
			{
				id = nextId++;
				Register(key, id);
			}
			return id;
		}

		internal string NameOf(int id)
		{
			Load();
			string key;
			if (names.TryGetValue(id, out key)) return key;
			foreach (var kv in platformIds) if (kv.Value == id) return "android:" + kv.Key;
			return null;
		}

		internal string Value(string key)
		{
			Load();
			string v;
			if (!values.TryGetValue(key, out v)) throw new NotFoundException("Resource not found: " + key);
			if (v.StartsWith("@") && v.Contains("/")) return Value(v.Substring(1));
			return v;
		}

		string ValueOf(int id)
		{
			var key = NameOf(id);
			if (key == null) throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
			return Value(key);
		}

		/// <summary>The path of a file resource (a layout, a drawable), or null.</summary>
		internal string FileOf(int id)
		{
			var key = NameOf(id);
			var dir = Host.ResourceDirectory;
			if (key == null || dir == null || !Directory.Exists(dir)) return null;
			var parts = key.Split('/');
			foreach (var sub in Directory.GetDirectories(dir).OrderBy(d => d.Length))
			{
				if (Path.GetFileName(sub).Split('-')[0] != parts[0]) continue;
				var f = Directory.GetFiles(sub).FirstOrDefault(x => Path.GetFileName(x).Split('.')[0] == parts[1]);
				if (f != null) return f;
			}
			return null;
		}

		public int GetIdentifier(string name, string defType, string defPackage)
		{
			Load();
			int id;
			// Only the few platform ids in the table are known here, and any other name in the
			// android package gives 0.
			if (defPackage == "android") return platformIds.TryGetValue(defType + "/" + name, out id) ? id : 0;
			return ids.TryGetValue(defType + "/" + name, out id) ? id : 0;
		}

		public string GetString(int id) { return ValueOf(id); }

		public string[] GetStringArray(int id) { return ValueOf(id).Split('\n'); }

		public int GetDimensionPixelSize(int id)
		{
			return (int)Math.Round(Dimension(ValueOf(id)));
		}

		internal float Dimension(string v)
		{
			var num = new string(v.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
			// Any unit except px is scaled as dp here, so sp, pt, in and mm are not converted as
			// Android would convert them.
			return float.Parse(num, CultureInfo.InvariantCulture) * (v.EndsWith("px") ? 1 : DisplayMetrics.Density);
		}

		public int GetColor(int id) { return ParseColor(ValueOf(id)); }

		internal static int ParseColor(string v)
		{
			v = v.TrimStart('#');
			if (v.Length == 3 || v.Length == 4) v = string.Concat(v.Select(c => new string(c, 2)));
			uint c2 = uint.Parse(v, NumberStyles.HexNumber);
			if (v.Length == 6) c2 |= 0xff000000;
			return unchecked((int)c2);
		}

		public void UpdateConfiguration(Configuration config, DisplayMetrics metrics)
		{
			// Only the locale is taken here, and the metrics are ignored. Clearing values makes
			// the next lookup reload the files with values-<language> read last.
			if (config.Locale != null)
			{
				Configuration.Locale = config.Locale;
				language = config.Locale.Language;
				values = null;
			}
		}

		public class NotFoundException : Exception
		{
			public NotFoundException(string message) : base(message) { }
		}
	}
}
