// The text-mode device's screen: what an Android device would show, as numbered lines of text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Gms.Maps;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;

namespace Device
{
	/// <summary>One screen as text; each thing that can be acted on gets a number.</summary>
	sealed class Screen
	{
		readonly StringBuilder text = new StringBuilder();
		public readonly List<object> Targets = new List<object>();
		public bool ShowOverflow;
		bool modal;

		/// <summary>"[n] " for a target that can be acted on; nothing behind a dialog.</summary>
		string Tag(object target)
		{
			if (modal) return "";
			Targets.Add(target);
			return "[" + Targets.Count + "] ";
		}

		public string Render()
		{
			var activity = Host.Current;
			if (activity == null) return "(no activity: the app has ended)\n";
			LayOut(activity.Window.Decor);
			foreach (var d in Host.Dialogs) LayOut(d.Content);
			modal = Host.Dialogs.Count > 0;
			text.AppendLine("== " + activity.GetType().Name + " ==");
			var bar = activity.ActionBar;
			var title = bar.ShowCustom && bar.CustomView != null ? Text(bar.CustomView) : bar.Title;
			var line = new StringBuilder("title: " + title);
			if (bar.HomeAsUp) line.Append("   (home: up)");
			var menu = activity.OptionsMenu;
			var items = menu.Items.Where(i => i.Visible).OrderBy(i => i.Order).ToList();
			foreach (var i in items.Where(i => i.ShowAsActionFlags != 0))
				line.Append("   " + Tag(i) + i.Title + (i.Enabled ? "" : " (disabled)"));
			if (items.Any(i => i.ShowAsActionFlags == 0)) line.Append("   (menu: more)");
			text.AppendLine(line.ToString());
			if (ShowOverflow)
				foreach (var i in items.Where(i => i.ShowAsActionFlags == 0))
					text.AppendLine("  menu " + Tag(i) + i.Title + (i.Enabled ? "" : " (disabled)"));
			text.AppendLine(new string('-', 60));
			foreach (var v in Children(activity.Window.Decor).Skip(1)) View(v, 0);
			modal = false;
			foreach (var d in Host.Dialogs.ToList()) Dialog(d);
			// Each toast is listed on one screen only and then cleared, whatever its length; on
			// Android a toast stays for a short or long time.
			foreach (var t in Host.Toasts) text.AppendLine("toast: " + t);
			Host.Toasts.Clear();
			return text.ToString();
		}

		/// <summary>Lists ask their adapters for rows, as a frame would.</summary>
		static void LayOut(View root)
		{
			for (int pass = 0; pass < 10; pass++)
			{
				var lists = Descendants(root).OfType<ListView>().Where(l => l.IsDirty).ToList();
				if (lists.Count == 0) return;
				foreach (var l in lists) l.Layout();
			}
		}

		static IEnumerable<View> Descendants(View v)
		{
			yield return v;
			foreach (var c in Children(v))
				foreach (var d in Descendants(c)) yield return d;
		}

		static IEnumerable<View> Children(View v)
		{
			var g = v as ViewGroup;
			if (g == null) yield break;
			for (int i = 0; i < g.ChildCount; i++) yield return g.GetChildAt(i);
		}

		void Dialog(Dialog d)
		{
			text.AppendLine(new string('=', 60));
			var alert = d as AlertDialog;
			text.AppendLine((d is ProgressDialog ? "progress: " : "dialog: ") + d.Title);
			if (alert != null && !string.IsNullOrEmpty(alert.Message)) text.AppendLine("  " + alert.Message.Replace("\n", "\n  "));
			foreach (var v in Children(d.Content)) View(v, 1);
			if (alert != null && alert.Items != null)
				for (int i = 0; i < alert.Items.Length; i++) text.AppendLine("  " + Tag(Tuple.Create(alert, i)) + alert.Items[i]);
			if (alert != null && alert.Buttons.Count > 0)
				text.AppendLine("  " + string.Join("   ", alert.Buttons.Select(b => Tag(Tuple.Create(alert, b.Key)) + b.Value.Key)));
		}

		static string Text(View v)
		{
			var tv = v as TextView;
			if (tv != null) return tv.Text;
			return string.Join(" ", Children(v).Select(Text).Where(s => !string.IsNullOrEmpty(s)));
		}

		static bool Actionable(View v)
		{
			return v.Enabled && (v is EditText || v is CompoundButton || v.HasOnClickListeners || v is Button || v is ImageButton || v is MapView);
		}

		void View(View v, int depth)
		{
			if (v.Visibility != ViewStates.Visible) return;
			var drawer = v.Parent as DrawerLayout;
			if (drawer != null && !drawer.IsShown(v)) return;
			var pad = new string(' ', 2 * depth);
			if (drawer != null && drawer.IndexOfChild(v) > 0) text.AppendLine(pad + "drawer:");
			var list = v.Parent as ListView;
			if (list != null && v.ListPosition >= 0)
			{
				Row(list, v, pad);
				return;
			}
			string num = Actionable(v) ? Tag(v) : "";
			var desc = Describe(v);
			if (desc != null) text.AppendLine(pad + num + desc);
			var map = v as MapView;
			if (map != null) Map(map.Map, pad);
			foreach (var c in Children(v)) View(c, desc != null ? depth + 1 : depth);
		}

		/// <summary>A list row on one line (its texts), then what can be acted on inside it.</summary>
		void Row(ListView list, View row, string pad)
		{
			var adapter = list.Adapter;
			int position = row.ListPosition;
			bool enabled = adapter == null || position < 0 || position >= adapter.Count || adapter.IsEnabled(position);
			var texts = Descendants(row).Where(d => Shown(d, row) && (d == row || !Actionable(d)) && !(d is ListView)).Select(Describe).Where(d => d != null);
			var num = enabled && !row.HasOnClickListeners ? Tag(row) : Actionable(row) ? Tag(row) : "";
			text.AppendLine(pad + num + string.Join(" | ", texts));
			foreach (var c in Children(row)) Inner(c, pad + "  ", row);
		}

		void Inner(View v, string pad, View row)
		{
			if (!Shown(v, row)) return;
			if (v is ListView || v is MapView) { View(v, pad.Length / 2); return; }
			if (Actionable(v)) text.AppendLine(pad + Tag(v) + Describe(v));
			foreach (var c in Children(v)) Inner(c, pad, row);
		}

		static bool Shown(View v, View row)
		{
			for (var x = v; x != null && x != row; x = x.Parent as View)
				if (x.Visibility != ViewStates.Visible) return false;
			return true;
		}

		static string Describe(View v)
		{
			var name = v.GetType().Name;
			if (v is EditText)
			{
				var e = (EditText)v;
				var shown = (e.InputType & Android.Text.InputTypes.TextVariationPassword) != 0 ? new string('*', e.Text.Length) : e.Text;
				return name + ": \"" + shown + "\"" + (string.IsNullOrEmpty(e.Hint) ? "" : " (hint: " + e.Hint + ")") + (e.HasFocus ? " (focus)" : "") + (e.Enabled ? "" : " (disabled)");
			}
			if (v is CompoundButton) return name + " " + (((CompoundButton)v).Checked ? "[x] " : "[ ] ") + ((TextView)v).Text;
			if (v is TextView)
			{
				var t = ((TextView)v).Text;
				if (v is Button) return name + ": " + t + (v.Enabled ? "" : " (disabled)");
				return string.IsNullOrEmpty(t) ? null : t.Replace("\n", " / ");
			}
			if (v is ImageButton) return name + ": " + Resource(((ImageView)v).ImageResource);
			if (v is ImageView)
			{
				var i = (ImageView)v;
				if (i.Bitmap != null) return "image " + i.Bitmap.Width + "x" + i.Bitmap.Height;
				return i.ImageResource != 0 ? "image " + Resource(i.ImageResource) : null;
			}
			if (v is VideoView) return "video: " + ((VideoView)v).VideoPath + (((VideoView)v).IsPlaying ? " (playing)" : "");
			if (v is ListView && ((ListView)v).ChildCount == 0) return "(empty list)";
			if (v is MapView) return "map";
			return null;
		}

		static string Resource(int id)
		{
			return id == 0 ? "" : Android.App.Application.Context.Resources.NameOf(id) ?? id.ToString();
		}

		void Map(GoogleMap map, string pad)
		{
			var types = new[] { "", "normal", "satellite", "terrain", "hybrid" };
			var cam = map.CameraPosition;
			text.AppendLine(pad + "  " + (map.MapType < types.Length ? types[map.MapType] : "type " + map.MapType) + ", camera " + cam.Target + " zoom " + cam.Zoom + (map.MyLocationEnabled ? ", my location on" : ""));
			foreach (var m in map.Markers.ToList())
				text.AppendLine(pad + "  " + Tag(Tuple.Create(map, m, false)) + "marker " + m.Title + " at " + m.Position + (string.IsNullOrEmpty(m.Snippet) ? "" : " (" + m.Snippet + ")"));
			foreach (var p in map.Polylines.ToList())
				text.AppendLine(pad + "  line " + string.Join(" ", p.Points));
			foreach (var p in map.Polygons.ToList())
				text.AppendLine(pad + "  area (outline " + ((uint)p.StrokeColor).ToString("X8") + ") " + string.Join(" ", p.Points));
			var open = map.InfoWindowMarker;
			if (open != null)
			{
				text.AppendLine(pad + "  " + Tag(Tuple.Create(map, open, true)) + "info window: " + open.Title);
				var content = map.InfoWindowAdapter == null ? null : map.InfoWindowAdapter.GetInfoWindow(open) ?? map.InfoWindowAdapter.GetInfoContents(open);
				if (content != null) foreach (var v in Descendants(content)) { var d = Describe(v); if (d != null) text.AppendLine(pad + "    " + d); }
			}
		}
	}
}
