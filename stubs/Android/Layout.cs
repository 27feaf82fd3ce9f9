// Stand-in for Android.Views.LayoutInflater: builds a view tree from the app's layout XML files
// (Resources/layout), with the ids, texts, hints, visibility and orientation they set.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.Views
{
	public class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		internal LayoutInflater(Context context) { this.context = context; }

		public static LayoutInflater From(Context context) { return new LayoutInflater(context); }

		public Context Context { get { return context; } }

		public View Inflate(int resource, ViewGroup root) { return Inflate(resource, root, root != null); }

		public View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			var res = context.Resources;
			var file = res.FileOf(resource);
			XElement xml;
			if (file != null) xml = XDocument.Load(file).Root;
			else if (resource == 17367043) xml = new XElement("TextView", new XAttribute(android + "id", "@android:id/text1"));
			else throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + resource.ToString("x") + " (" + res.NameOf(resource) + ") has no layout file");
			// Android throws InflateException for a merge root unless root is given and
			// attachToRoot is true; this stub makes no such check.
			if (xml.Name.LocalName == "merge")
			{
				foreach (var c in xml.Elements()) Build(c, root);
				return root;
			}
			var view = Create(xml);
			// Android sets no layout parameters on the inflated root when root is null; this stub
			// always sets them.
			view.LayoutParameters = Params(xml, root);
			BuildChildren(xml, view as ViewGroup);
			if (root != null && attachToRoot)
			{
				root.AddView(view, view.LayoutParameters);
				return root;
			}
			return view;
		}

		void BuildChildren(XElement xml, ViewGroup parent)
		{
			if (parent == null) return;
			foreach (var c in xml.Elements()) Build(c, parent);
		}

		void Build(XElement xml, ViewGroup parent)
		{
			// Android lets an include's own id and layout_ attributes override those of the
			// included layout's root; this stub ignores them.
			if (xml.Name.LocalName == "include")
			{
				var layout = (string)xml.Attribute("layout");
				Inflate(context.Resources.Identifier(layout.Substring(1)), parent, true);
				return;
			}
			// Android gives focus to the parent view here; the stub only skips the tag.
			if (xml.Name.LocalName == "requestFocus") return;
			var view = Create(xml);
			parent.AddView(view, Params(xml, parent));
			BuildChildren(xml, view as ViewGroup);
		}

		ViewGroup.LayoutParams Params(XElement xml, ViewGroup parent)
		{
			int w = Size((string)xml.Attribute(android + "layout_width")), h = Size((string)xml.Attribute(android + "layout_height"));
			if (parent is LinearLayout) return new LinearLayout.LayoutParams(w, h);
			if (parent is RelativeLayout) return new RelativeLayout.LayoutParams(w, h);
			if (parent is FrameLayout) return new FrameLayout.LayoutParams(w, h);
			return new ViewGroup.MarginLayoutParams(w, h);
		}

		int Size(string v)
		{
			// Android throws when layout_width or layout_height is missing; this stub reads a
			// missing value as wrap_content.
			if (v == null || v == "wrap_content") return ViewGroup.LayoutParams.WrapContent;
			if (v == "match_parent" || v == "fill_parent") return ViewGroup.LayoutParams.MatchParent;
			return (int)Resolve(v, s => context.Resources.Dimension(s));
		}

		T Resolve<T>(string v, Func<string, T> parse)
		{
			if (v.StartsWith("@") && v.Contains("/")) v = context.Resources.Value(v.Substring(1));
			return parse(v);
		}

		static readonly string[] packages = { "Android.Widget.", "Android.Views.", "Android.Webkit." };

		static Type ViewType(string name)
		{
			var asm = typeof(View).Assembly;
			if (!name.Contains("."))
			{
				foreach (var p in packages)
				{
					var t = asm.GetType(p + name);
					if (t != null) return t;
				}
				return null;
			}
			var lower = name.ToLowerInvariant();
			foreach (var a in new[] { asm }.Concat(Host.AppAssemblies))
			{
				Type[] types;
				try { types = a.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
				var t = types.FirstOrDefault(x => x.FullName != null && x.FullName.ToLowerInvariant() == lower && typeof(View).IsAssignableFrom(x));
				if (t != null) return t;
			}
			return null;
		}

		View Create(XElement xml)
		{
			var name = xml.Name.LocalName;
			if (name == "view") name = (string)xml.Attribute("class");
			var type = ViewType(name);
			View view;
			if (type != null) view = (View)Activator.CreateInstance(type, context);
			else view = xml.HasElements ? new LinearLayout(context) : new View(context);
			var res = context.Resources;
			foreach (var a in xml.Attributes().Where(x => x.Name.Namespace == android))
			{
				var v = a.Value;
				// Only these attributes are applied; Android also applies all the others, such as
				// margins, weights, gravity and padding.
				switch (a.Name.LocalName)
				{
					case "id":
						view.Id = v.StartsWith("@android:id/") ? Android.Content.Res.Resources.System.GetIdentifier(v.Substring(12), "id", "android")
							: res.Identifier("id/" + v.Substring(v.IndexOf('/') + 1));
						break;
					case "text":
						if (view is TextView) ((TextView)view).Text = Resolve(v, s => s);
						break;
					case "hint":
						if (view is TextView) ((TextView)view).Hint = Resolve(v, s => s);
						break;
					case "visibility":
						view.Visibility = v == "gone" ? ViewStates.Gone : v == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
						break;
					case "enabled":
						view.Enabled = v != "false";
						break;
					case "checked":
						if (view is CompoundButton) ((CompoundButton)view).Checked = v == "true";
						break;
					case "orientation":
						if (view is LinearLayout) ((LinearLayout)view).Orientation = v == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
						break;
					case "inputType":
						if (view is TextView) ((TextView)view).InputType = InputType(v);
						break;
					case "src":
						if (view is ImageView && v.StartsWith("@")) ((ImageView)view).SetImageResource(res.Identifier(v.Substring(1)));
						break;
				}
			}
			return view;
		}

		static Android.Text.InputTypes InputType(string v)
		{
			var t = Android.Text.InputTypes.Null;
			foreach (var part in v.Split('|'))
				switch (part.Trim())
				{
					case "text": t |= Android.Text.InputTypes.ClassText; break;
					case "textPassword": t |= Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword; break;
					case "textEmailAddress": t |= Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationEmailAddress; break;
					case "textMultiLine": t |= Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextFlagMultiLine; break;
					case "number": t |= Android.Text.InputTypes.ClassNumber; break;
					case "numberDecimal": t |= Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagDecimal; break;
					case "numberSigned": t |= Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagSigned; break;
					case "phone": t |= Android.Text.InputTypes.ClassPhone; break;
				}
			return t;
		}
	}
}
