/*
 * Android binding of the generic portable environment element, which fixes its type parameters to
 * the Android dialog element types. Whether the element is built by the two-argument constructor
 * or by the parameterless constructor followed by Init, the root element's createOnSelected is
 * hooked. Opening the root then builds the table and launches an activity with a
 * longitude/latitude menu, whose action reads the device location and requests weather for it. The
 * explicit interface members forward to the base element.
 */
using System;
using System.Globalization;

using Android.Content;
using Android.Views;

using MonoDroid.Dialog;
using FMProMobileLibrairie;

using FMProXml;
using FMProXml.fmx201701;
using Environment = FMProXml.fmx201701.Environment;


namespace Com.Lorlemex.Rplusm.App
{
    public class EnvironmentElement
        : PortableEnvironmentElement<
            RootElementAndroid,
            View,
            View,
            Section,
            NumericElement,
            ValidatedEntryElement,
            StringElementAndroid,
            Element,
            RootElementAndroid,
            RadioGroup,
            RadioElement,
            PortableViewController,
            ButtonElement>,
        IEnvironmentElement<RootElementAndroid, PortableViewController>
    {
        public EnvironmentElement (Environment env, bool createdByApp) : base (env, createdByApp) {
            RootElement r = GetRootElement();
            // Here the handler is assigned and replaces any existing one, whereas Init uses += and
            // adds to it.
            r.createOnSelected = rr => {
                BuildTable();
                myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuLongitudeLatitude, () => { GetPositionAndSetWeather(); });
                return null;
            };
        }

        public EnvironmentElement() : base()
        {

        }

        public new void Init(Environment env, bool createdByApp)
        {
            base.Init(env, createdByApp);
            RootElement r = GetRootElement();
            r.createOnSelected += rr => {
                BuildTable();
                myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuLongitudeLatitude, () => { GetPositionAndSetWeather(); });
                return null;
            };
        }

        public new RootElement GetRootElement()
        {
            return base.GetRootElement();
        }

        public new onSelected Modified
        {
            get { return base.Modified; }
            // The setter adds to the base delegate, so each assignment keeps the handlers that
            // were attached before it.
            set { base.Modified += value; }
        }
        
        void GetPositionAndSetWeather()
        {
            Android.Locations.Location location = myViewController.GetLocation();
            // When no location is available, nothing happens and the weather is left unchanged.
            if (location != null)
            {
                // The invariant culture keeps a period as the decimal separator, so 45.5 is never
                // sent as "45,5" on a device with a comma locale.
                this.SetWeather(location.Latitude.ToString(CultureInfo.InvariantCulture), location.Longitude.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Returns the same root as the public GetRootElement, but typed as RootElementAndroid to
        /// satisfy the interface.
        /// </summary>
        RootElementAndroid IEnvironmentElement<RootElementAndroid, PortableViewController>.GetRootElement()
        {
            return base.GetRootElement();
        }

        PortableViewController IEnvironmentElement<RootElementAndroid, PortableViewController>.myViewController
        {
            get
            {
                return base.myViewController;
            }
            set
            {
                base.myViewController = value;
            }
        }
    }
}
