/*
 * Holds the app's shared static state and the helpers that shape its Android UI. The state covers
 * the title and button labels, the font size, the language code, and the callback slots that the
 * active screen fills (save, cancel, new, photo, delete, finish, exiting). Ascertain installs
 * process-wide crash handlers that reopen MainController. SetUILanguage sets langx, the thread
 * culture, the Java default locale and optionally a context's resources. Init reads langx to
 * choose fontsize, so calling SetUILanguage before Init is what lets French get the smaller size.
 * AddTitleToActionBar and SetWidthBackArrow restyle a given action bar.
 */
using System;
using System.Threading;
using System.Globalization;

using MonoDroid.Dialog;

using Android.App;
using Android.Content;
using Android.Widget;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Content.Res;

using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App {
	public class AppDelegate
	{
		public static int THEME = Resource.Style.MyThemeDialog;
		public static AndroidViewController myViewController;
		public static string TITLE = "";
		public static string OK = "Ok";
		public static string CANCEL = "Cancel";
		/// <summary>
		/// Stays null until SetUILanguage stores "en" or "fr"; Init compares it against "fr".
		/// </summary>
		public static string langx = null;
		protected static Android.App.ProgressDialog _progressDialog;
		/// <summary>
		/// Slots for the current screen's handlers; each is static and holds one value, so
		/// assigning a new screen's handler replaces the previous one, and null means none is set.
		/// </summary>
		public static RootElementDelegate<RootElementAndroid> CurrentBuildTable { get; set; } = null;
		public static RootElement CurrentRoot = null; 
		public static SaveDelegate CurrentSave { get; set; } = null; 	
		public static Action CurrentCancel { get; set; } = null; 	
		public static Action CurrentNouveau { get; set; } = null; 	
		public static Action CurrentPhoto { get; set; } = null;
		public static Action CurrentDeletePhoto { get; set; } = null; 
		public static Action CurrentOnFinish { get; set; } = null; 	
		public static RootElementDelegate<RootElementAndroid> CurrentDelete { get; set; } = null;
		public static Operation CurrentOperation { get; set; } = null;
                public static Action CurrentOnExiting { get; set; } = null;
		/// <summary>
		/// Default of 15; Init overwrites it with 15, 14 or 13.
		/// </summary>
		public static int fontsize=15;
		/// <summary>
		/// Each call subscribes one more pair of handlers, one for managed AppDomain exceptions and
		/// one for Android runtime exceptions, and both capture the activity passed here. Each
		/// handler logs and starts MainController from that activity.
		/// </summary>
		public static void Ascertain (Android.App.Activity myViewController) {
            		AppDomain.CurrentDomain.UnhandledException += delegate(object sender, UnhandledExceptionEventArgs e) {
				Console.WriteLine("Exception caught through Mono");
				Intent intent2 = new Intent(myViewController, typeof(MainController));
				// ClearTop makes an existing MainController in the task come forward with the
				// activities above it finished, instead of stacking a new copy on top.
				intent2.AddFlags(ActivityFlags.ClearTop);
				myViewController.StartActivity(intent2);
			};

            		Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += delegate(object sender, Android.Runtime.RaiseThrowableEventArgs e) {
				Console.WriteLine("Exception caught through AndroidEnvironment");
				Intent intent2 = new Intent(myViewController, typeof(MainController));
				intent2.AddFlags(ActivityFlags.ClearTop);
				myViewController.StartActivity(intent2);
			};

		}

		/// <summary>
		/// Sets TITLE from app_name, then picks fontsize: 15 when no action bar title view is
		/// found, 14 when one is found, and 13 when one is found and langx is "fr".
		/// </summary>
		public static void Init (Android.App.Activity myViewController) {
			TITLE = myViewController.Resources.GetString(Resource.String.app_name);
			// GetIdentifier returns 0 when the platform has no such id, so the app's own
			// action_bar_title id is used instead.
			int titleId = myViewController.Resources.GetIdentifier("action_bar_title", "id", "android");
			if (titleId==0) titleId=Resource.Id.action_bar_title;
			TextView txtv = (TextView) myViewController.FindViewById(titleId);
			fontsize=15;
			if (txtv!= null) { 
				fontsize=14;
				if (langx=="fr") {
					fontsize=13;
				}
			}
		}

		/// <summary>
		/// Replaces the action bar content with a custom LinearLayout that holds one centered bold
		/// title; the text size comes from the app's "textTitre" dimen, already converted to
		/// pixels.
		/// </summary>
		public static void AddTitleToActionBar(ActionBar ab,String Title) {
			ab.SetDisplayShowCustomEnabled(true);
			int myfontsize = ab.ThemedContext.Resources.GetDimensionPixelSize(ab.ThemedContext.Resources.GetIdentifier("textTitre","dimen",ab.ThemedContext.PackageName));
			LinearLayout outer = new LinearLayout(ab.ThemedContext);
			outer.SetGravity(Android.Views.GravityFlags.CenterVertical);
			outer.SetBackgroundColor(SkinUtility.Brun_FCC);
			LinearLayout.LayoutParams loutrp = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,ViewGroup.LayoutParams.MatchParent);
	       		// 25 dp converted to pixels; at density 2.0 the right margin is 50 px.
	       		loutrp.RightMargin=(int) (25*ab.ThemedContext.Resources.DisplayMetrics.Density);
                	TextView txtv = new TextView(ab.ThemedContext);
			txtv.Text = Title;
			// A title containing "Mobile" gets two colors. For "My Mobile", IndexOf is 3, so white
			// covers indexes 0–1 ("My"), the space at 2 has no span, and beige covers 3–8
			// ("Mobile").
			if (Title!=null && Title.IndexOf("Mobile")>=0) {
                		SpannableString str1 = new SpannableString(Title);
				ColorStateList csl;
                		// A single empty state set matches every view state, so each
                		// ColorStateList is one fixed color.
                		int[][] states = new int[][] {new int[]{}};
                		int[] colors = new int[]{ (int) Color.White};
                		csl = new ColorStateList(states, colors);
				// TextAppearanceSpan takes its size in pixels, which matches the pixel value read
				// from the dimen.
				TextAppearanceSpan teaspan1 = new TextAppearanceSpan("sans",TypefaceStyle.Bold,myfontsize,csl,csl);
				TextAppearanceSpan teaspan2;
                		states = new int[][] {new int[]{}};
                		colors = new int[]{ (int) SkinUtility.Beige_FCC};
                		csl = new ColorStateList(states, colors);
				teaspan2 = new TextAppearanceSpan("sans",TypefaceStyle.Bold,myfontsize,csl,csl);

				// When "Mobile" is at index 0, the white span is empty.
				str1.SetSpan(teaspan1, 0, Math.Max(0, Title.IndexOf("Mobile")-1), SpanTypes.ExclusiveExclusive);
				str1.SetSpan(teaspan2, Title.IndexOf("Mobile"), str1.Length(), SpanTypes.ExclusiveExclusive);
                		txtv.TextFormatted = str1;
			} else {
                		// Without "Mobile" the whole title is white at the same pixel size, bold
                		// sans-serif.
                		txtv.SetTextColor(Color.White);
                		txtv.SetTextSize(ComplexUnitType.Px,myfontsize);
                		txtv.SetTypeface(Typeface.SansSerif,TypefaceStyle.Bold);
			}
			txtv.Gravity = Android.Views.GravityFlags.Center;
            		outer.AddView(txtv, loutrp);
                	ActionBar.LayoutParams layout = new ActionBar.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                	// The custom view only shows because SetDisplayShowCustomEnabled(true) was
                	// called at the start.
                	ab.SetCustomView(outer, layout);

	     } 
	     /// <summary>
	     /// Walks down the action bar container through three first children to reach a FrameLayout
	     /// whose first child is an ImageView. It then sets that ImageView's width from the
	     /// "widthbackarrow" dimen. Every ?. step yields null when a level is missing, and the
	     /// exact type comparisons reject subclasses; in either case nothing changes.
	     /// </summary>
	     public static void SetWidthBackArrow (Android.App.Activity a) {
                ImageView icon_viewb=null;
                ViewGroup ActionBarRootFrameLayout=(a.FindViewById(a.Resources.GetIdentifier("action_bar_container", "id", "android"))) as  ViewGroup;
                View v3 = ((ActionBarRootFrameLayout?.GetChildAt(0) as ViewGroup)?.GetChildAt(0) as ViewGroup)?.GetChildAt(0);
                if (v3 != null && v3.GetType() == typeof(Android.Widget.FrameLayout) && 
		((v3 as ViewGroup).GetChildAt(0)?.GetType()  == typeof(Android.Widget.ImageView))){
			icon_viewb= ((v3 as ViewGroup).GetChildAt(0))as  ImageView ;
		}
		if (icon_viewb!=null) {
  	              (icon_viewb.LayoutParameters as FrameLayout.LayoutParams).Width=a.Resources.GetDimensionPixelSize(a.Resources.GetIdentifier("widthbackarrow","dimen",a.PackageName));
		}
	}
        /// <summary>
        /// With a null lang, Locale.IsEnglish() decides the language. With "fr" it is French, and
        /// any other value gives English. Both branches set the same five things: langx,
        /// Locale.english, strings_local's UI strings, the thread UI culture and the Java default
        /// locale.
        /// </summary>
        public static void SetUILanguage(string lang,Context mythis) {
                bool english=true;
                if (lang==null) {
                        english=Locale.IsEnglish();

                } else {
                if (lang=="fr") english=false;
                }
                Java.Util.Locale locale=null;
                        if (english) {
                                langx="en";
                                Locale.english=true;
                                strings_local.ResetUI(true);
                                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
                                locale = new Java.Util.Locale("en");
                                Java.Util.Locale.Default=locale;
                        } else {
                                langx="fr";
                                Locale.english=false;
                                strings_local.ResetUI(false);
                                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("fr");
                                locale = new Java.Util.Locale("fr");
                                Java.Util.Locale.Default = locale;
                        }
                        // A new Configuration carrying only the chosen locale is what gets pushed
                        // into the context's resources.
                        Android.Content.Res.Configuration config = new Android.Content.Res.Configuration();
                        config.Locale=locale;
                // With a null context only the managed and Java defaults change, and resource
                // lookups keep their previous locale.
                if (mythis!=null) {
                mythis.Resources.UpdateConfiguration(config, mythis.Resources.DisplayMetrics);
                }
        }
	}
}
