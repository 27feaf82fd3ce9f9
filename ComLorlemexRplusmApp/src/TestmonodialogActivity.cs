/*
 * Hosts a test screen for the MonoDroid.Dialog elements, listing checkbox, string, entry, boolean,
 * date, time, HTML, image, multiline and float elements in titled sections. InitializeRoot builds
 * the sections, sets them as the activity's Root and then wires handlers that show toasts or log
 * the current values. The date element's handler copies its date into the date-time element.
 * OnCreate builds the root before calling the base OnCreate and sets the window title afterwards.
 */
using System;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.Content.Res;
using Android.Net;
using Android.Runtime;
using Android.OS;


using MonoDroid.Dialog;
using Android.Content.PM;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using Enumerable = System.Linq.Enumerable;
using Android.Graphics;

namespace Com.Lorlemex.Rplusm.App
{
    /// <summary>
    /// Orientation and keyboard-hidden changes are declared as handled by the activity, so Android
    /// does not recreate it for them; SingleTop reuses an instance already on top of the stack.
    /// </summary>
    [Activity(MainLauncher = false,
                ConfigurationChanges = ConfigChanges.Orientation
                | ConfigChanges.KeyboardHidden,
                LaunchMode = Android.Content.PM.LaunchMode.SingleTop,
                WindowSoftInputMode = Android.Views.SoftInput.AdjustPan
                )]

    public class TestmonodialogActivity : DialogActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            // Root is set before the base OnCreate runs, so it is already in place during that
            // call.
            this.InitializeRoot();
            base.OnCreate(bundle);
            this.Title = "R+ Mobile V2 - UI tests 2";
        }

        private void test()
        {
            Log.Info("test cb");
            Toast.MakeText(this, "test checkbox", ToastLength.Short).Show();
        }

        void InitializeRoot()
        {
            // Decoded once here and shown by the ImageElement in the last section.
            var a = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.sampleimage);

            var root2 = new RootElement("Radio Group", new MonoDroid.Dialog.RadioGroup("desert", 2)) {
            new Section {
                new RadioElement ("Ice Cream", "desert"),
                new RadioElement ("Milkshake", "desert"),
                new RadioElement ("Chocolate Cake", "desert")
            }};

            var root = root2;

            // Created as variables so the handlers wired below can read their values.
            var checkbox = new CheckboxElement("CheckboxElement", true);
            var dte = new DateTimeElement("DateTimeElement", DateTime.Now);
            dte.DateSelected = (obj) => { Toast.MakeText(this, "dte: " + dte.Value, ToastLength.Short).Show(); };
            var da = new DateElement("DateElement", DateTime.Now);
            var ti = new TimeElement("TimeElement", DateTime.Now);

            var ml = new MultilineElement("MultiLine   Element", "test multiline preset") { Hint = "The quick brown fox jumped over the lazy horse..." };

            var n = new EntryElement("Numeric", "345");
            n.Hint = "Numeric";

            var slide = new FloatElement("Range");

            {
                // Only this root is assigned to the activity, so these sections are what the
                // screen lists.
                var root3 = new RootElement("Elements") {
                new Section ("Element w/Format Overrides"){
                    checkbox,
                    new CheckboxElement("CheckboxElement (disabled)", true, "", 27),
                    new StringElement ("String Element", "Value", 0x00008f),
                    new EntryElement ("EntryElement", "", 0xCC0000){ Hint = "Plain"},
                    new EntryElement ("PasswordEntryElement", "Va", 0xCC0000){ Hint = "Password", Password = true},
                    new EntryElement ("EntryElement2", "Val", 55555){ Hint = "Plain3"}
                },
                new Section ("Groups"){
                    n
                },
                new Section ("Section"){
                    new BooleanElement ("BooleanElement", true),
                    new BooleanElement ("BooleanElement (disabled)", true, 28),
                    new StringElement ("StringElement", "Value"),
                    new EntryElement ("NumericEntryElement", "345"){ Hint = "numeric", Numeric = true},
                    new EntryElement ("PasswordEntryElement", ""){ Hint = "Password 2", Password = true},
                    dte, da, ti,
                    new HtmlElement ("HtmlElement (Link out - bad)", "http://www.google.com"),
                    new HtmlElement ("HtmlElement (Link in - good)", "https://services.example:8445/portal/userManage.html?u=DEMO"),
                    new ImageElement (a),
                    ml
                    ,new MultilineElement ("MultiLine(disabled)", "test multiline preset", false){ Hint = "The quick brown fox jumped over the lazy horse..." }
                    ,slide
                }
                };
                this.Root = root3;

                // Plain assignment, so this replaces the DateSelected handler set when dte was
                // created.
                dte.DateSelected = (obj) => 
                { 
                    Toast.MakeText(this, "dte: " + dte.Value, ToastLength.Short).Show(); 
                };
                
                da.DateSelected = (obj) =>
                {
                    // Picking a date in the date element moves the date-time element to that same
                    // date.
                    dte.DateValue = da.DateValue;
                };
                
                ti.DateSelected = (obj) => 
                { 
                    Toast.MakeText(this, "ti: " + ti.Value, ToastLength.Short).Show(); 
                };

                // Each click both logs and toasts the current multiline text.
                ml.Click += () => 
                { 
                    Log.Info("ml: " + ml.Value); 
                    Toast.MakeText(this, "ml: " + ml.Value, ToastLength.Short).Show();
                    
                };

                // Fires on slider moves and shows the current value in a short toast.
                slide.SliderChanged = () => 
                { 
                    Toast.MakeText(this, "slide: " + slide.Value, ToastLength.Short).Show();   
                };
            }
        }
}
}
