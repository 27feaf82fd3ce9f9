/*
 * Android elements for observation records (soil test, pest, other, weather) and for a single
 * observed pest, plus static helpers for a mail check and a static map address. Each observation
 * element maps the record's insert and update flags onto the root's InputOperationState. It then
 * installs a selection handler that rebuilds the table and opens a screen through the view
 * controller, wiring validate-and-save, cancel, refresh and photo callbacks. The pest observation
 * adds a dialog for new pests that can ask which pests the record already holds, and each observed
 * pest opens its own edit screen titled with its pest name.
 */
using System;
using System.Collections.Generic;
using FMProXml.fmx201701;
using MonoDroid.Dialog;
using FMProMobileLibrairie;
using Android.Content;
using Android.Views;
using System.IO;
using Android.Graphics;
using Android.Net;
using Android.Graphics.Drawables;
using Android.App;
using Android.OS;

namespace Com.Lorlemex.Rplusm.App
{
    public class ObservationSoilTestElement : PortableObservationSoilTestElement<RootElementAndroid, Element, View, Section, PortableViewController, 
    StringElementAndroid, View, CheckboxElement, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, NumericElement, MessageBox, StringElement, ButtonElement, Area, Coord, ImageSection, StringElementImage, MultilineSectionAndroid, sectionChamp, RootElementAndroid>
	{      
        /// <summary>
        /// Both flags false gives Sync; insert is tested before update, so a record with insert and
        /// update both true becomes Insert.
        /// </summary>
        public ObservationSoilTestElement(ObservationSoilTest op, Action DeleteParent) : base(op, DeleteParent)
		{
            if ((op.insert == false) && (op.update == false)) {
                GetRootElement().InputOperationState = SyncState.Sync;
                }
            else
                if (op.insert == true) {
                    GetRootElement().InputOperationState = SyncState.Insert;
                    }
                    else
                        if (op.update == true) {
                            GetRootElement().InputOperationState = SyncState.Update;
                        }

            GetRootElement().createOnSelected =
                (rt) =>
                {
                    BuildTable();
                    // ValiderEtSauvegarder() is evaluated at launch and its result passed, while
                    // Cancel and GetPhoto are wrapped in lambdas so they run only when the screen
                    // calls them; the refresh delegate rebuilds the table and returns the same
                    // root.
                    myViewController.LaunchActivity(GetRootElement(), Caption, false,
                        typeMenu.menuTravail, null,
                        () =>
                            {
                                BuildTable();
                                return GetRootElement();
                            },
                            ValiderEtSauvegarder(), () =>
                                {
                                    Cancel();
                                },null, () => 
                                { GetPhoto(); }, null, null, null,null
                    );

                    return null;
                };
		}
    }
	
	
	
	
	
	
	public class ObservationPestElement : PortableObservationPestElement<RootElementAndroid, Element, View, Section, PortableViewController, 
    StringElementAndroid, View,  UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, PestElement, InputNameRefElement, RadioElement, ButtonElement, StringElementAndroid, ImageSection, StringElementImage,  CheckboxElement, MultilineSectionAndroid, sectionChamp, RootElementAndroid>
	{      
        /// <summary>
        /// Same flag-to-state mapping as the soil test element, with insert winning over update.
        /// </summary>
        public ObservationPestElement(ObservationPest op, Action DeleteParent) : base(op, DeleteParent)
		{
            if ((op.insert == false) && (op.update == false))
            {
                GetRootElement().InputOperationState = SyncState.Sync;
            }
            else
                if (op.insert == true)
                {
                    GetRootElement().InputOperationState = SyncState.Insert;
                }
                else
                    if (op.update == true)
                    {
                        GetRootElement().InputOperationState = SyncState.Update;
                    }

            GetRootElement().createOnSelected =
                (rt) =>
            {
                // Candidate names come from the current farm's pest list, read again on each
                // selection.
                List<Pest> lfert = Settings.currentFarm.GetPestList(false);

                List<string> noms = new List<string>();

                foreach (Pest f in lfert)
                {
                    noms.Add(f.PestNameKey);
                }

                OperationInputDialog fd = new OperationInputDialog(Nouveau(), strings.Get("Pest"), noms);

                // Computed from op.Pests each time the dialog asks, so it reflects the record's
                // pests at that moment; for a record with two observed pests it returns their two
                // PestNameRef values in list order.
                fd.GetListeExistant += () =>
                {
                    List<string> liste = new List<string>();
                    foreach (PestObserved p in op.Pests)
                    {

                        liste.Add(p.PestNameRef);
                    }
                    return liste;


                };

                // Opens the dialog's own table; fd.Create is the callback the launched screen gets
                // for making the new pest.
                Action createNewOperationInput = () =>
                    {
                        myViewController.LaunchActivity(fd.BuildTable(strings.Get("Pest"), noms), "", false, typeMenu.menuArborescence, null, null, null, null, null, null, null, null, fd.Create, null);
                    };

                // The table is built after the dialog is prepared and just before launch, so the
                // screen shows the record's current pests.
                BuildTable();

                // Unlike the other observation screens, this one gets a create-new action and the
                // BuildTableDelete() result, which is evaluated at launch.
                myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuPhotoOperation,
                    createNewOperationInput, 
                    () =>
                    {
                        BuildTable();
                        return GetRootElement();
                    },
                    ValiderEtSauvegarder(), () =>
                    {
                        Cancel();
                    }, BuildTableDelete(), () =>
                        {
                            GetPhoto();
                        }, null, null, null,null);

                return null;
            };
		}
    }
	
	
	
	
	/// <summary>
	/// Edit element for one PestObserved inside an ObservationPest; the UpdateAPest and RemoveAPest
	/// callbacks are handed to the base unchanged.
	/// </summary>
	public class PestElement : PortablePestElement<RootElementAndroid, Element, View, Section, PortableViewController, 
    StringElementAndroid, View, InputNameRefElement, RadioElement, ValidatedEntryElement, MessageBox, ButtonElement, RootElementAndroid>,IPestElement<RootElementAndroid, PortablePestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, InputNameRefElement, RadioElement, ValidatedEntryElement, MessageBox, ButtonElement, RootElementAndroid>.UpdateAPest, PortablePestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, InputNameRefElement, RadioElement, ValidatedEntryElement, MessageBox, ButtonElement, RootElementAndroid>.RemoveAPest, PortableViewController>
	{      
		public PestElement(PestObserved ffe, ObservationPest parent, bool createdByApp, UpdateAPest whenUpdateAPest, RemoveAPest whenRemoveAPest) : base(ffe, parent, createdByApp, whenUpdateAPest, whenRemoveAPest)
		{
            GetRootElement().createOnSelected =
                (rt) =>
                {
                    BuildTable();
                    // The title is the observed pest's PestNameRef; no create action and no
                    // refresh delegate are given, and ValiderEtSauvegarder() is evaluated at
                    // launch.
                    myViewController.LaunchActivity(GetRootElement(), ObservationPestPest.PestNameRef, false,
                        typeMenu.menuMeteo, null, null,
                            ValiderEtSauvegarder(), () =>
                            {
                                Cancel();
                            }, null, null, null, null, null, null);

                    return null;
                };
		}

        /// <summary>
        /// Installs no selection handler; Init must be called before the element is selected.
        /// </summary>
        public PestElement()
        {
        }

        /// <summary>
        /// Repeats the constructor's setup for instances made with the empty constructor.
        /// </summary>
        public void Init(PestObserved ffe, ObservationPest parent, bool createdByApp, UpdateAPest whenUpdateAPest, RemoveAPest whenRemoveAPest)
        {
            base.Init(ffe, parent, createdByApp, whenUpdateAPest, whenRemoveAPest);

            GetRootElement().createOnSelected =
                (rt) =>
                {
                    BuildTable();
                    myViewController.LaunchActivity(GetRootElement(), ObservationPestPest.PestNameRef, false,
                        typeMenu.menuMeteo, null, null,
                            ValiderEtSauvegarder(), () =>
                            {
                                Cancel();
                            }, null, null, null, null, null, null);

                    return null;
                };
        }

        #region IPestElement<RootElementAndroid,PortablePestElement<...>,PortableViewController> Implementation



		#endregion
    }
    
    /// <summary>
    /// Stateless helpers; each method works only from its arguments.
    /// </summary>
    public static class ObservationPestPDF
    {

        /// <summary>
        /// Builds a send intent with the plain/text type and asks the package manager which
        /// activities resolve it; any resolving activity makes the result true, and an empty list
        /// makes it false.
        /// </summary>
        private static bool isMailClientPresent(Context context)
        {
            Intent mailIntent = new Intent(Android.Content.Intent.ActionSend);
            mailIntent.SetType("plain/text");

            Android.Content.PM.PackageManager packageManager = context.PackageManager;

            // verify whether email client exists
            IList<Android.Content.PM.ResolveInfo> mailApps =
                packageManager.QueryIntentActivities(mailIntent, 0);

            if (mailApps.Count == 0)
            {
                return false;
            }

            return true;
        }

        public static string getMapUrl(double lat, double lon, int width, int height)
        {
            // ToString follows the current culture, so 48.5 under a comma-decimal culture prints
            // as 48,5 and the Replace turns it back into 48.5; with lat 48.5 and lon 6.2 the
            // location reads 48.5,6.2.
            string location = lat.ToString().Replace(",", ".") + "," + lon.ToString().Replace(",", ".");
            // The location built above is placed in the address as a marker, and the map is framed
            // around it. For 600 by 400 the size part reads size=600x400.
            return "https://maps.googleapis.com/maps/api/staticmap?markers=" + location + "&size=" + width + "x" + height
                            + "&maptype=hybrid&sensor=true&format=jpg-baseline&key=YOUR_GOOGLE_MAPS_API_KEY";
        }
    }

    public class ObservationOtherElement : PortableObservationOtherElement<RootElementAndroid, Element, View, Section, PortableViewController,
    StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, MultilineSectionAndroid, sectionChamp, RootElementAndroid>
    {
        /// <summary>
        /// Same flag-to-state mapping as the other observation elements.
        /// </summary>
        public ObservationOtherElement(ObservationOther op, Action DeleteParent) : base(op, DeleteParent)
        {
            if ((op.insert == false) && (op.update == false))
            {
                GetRootElement().InputOperationState = SyncState.Sync;
            }
            else if (op.insert == true)
            {
                GetRootElement().InputOperationState = SyncState.Insert;
            }
            else if (op.update == true)
            {
                GetRootElement().InputOperationState = SyncState.Update;
            }

            // Launches with menuTravail, a refresh delegate, validate-and-save, cancel and photo
            // callbacks, and no create action or delete table.
            GetRootElement().createOnSelected =
                (rt) =>
                {
                    BuildTable();
                    myViewController.LaunchActivity(GetRootElement(), Caption, false,
                        typeMenu.menuTravail, null,
                        () =>
                        {
                            BuildTable();
                            return GetRootElement();
                        },
                        ValiderEtSauvegarder(), () =>
                        {
                            Cancel();
                        }, null, () =>
                        {
                            GetPhoto();
                        }, null, null, null, null);

                    return null;
                };
        }
    }

    public class ObservationWeatherElement : PortableObservationWeatherElement<RootElementAndroid, Element, View, Section, PortableViewController,
    StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, MultilineSectionAndroid, NumericElement, RootElementAndroid, RadioGroup, RadioElement, sectionChamp>
    {
        /// <summary>
        /// Maps the weather record's flags the same way: both false gives Sync, and insert wins
        /// over update.
        /// </summary>
        public ObservationWeatherElement(ObservationWeather ow, Action DeleteParent) : base(ow, DeleteParent)
        {
            if ((ow.insert == false) && (ow.update == false))
            {
                GetRootElement().InputOperationState = SyncState.Sync;
            }
            else if (ow.insert == true)
            {
                GetRootElement().InputOperationState = SyncState.Insert;
            }
            else if (ow.update == true)
            {
                GetRootElement().InputOperationState = SyncState.Update;
            }

            // Same screen wiring as the other observation element: menuTravail, refresh,
            // validate-and-save, cancel and photo, with no create action.
            GetRootElement().createOnSelected =
                (rt) =>
                {
                    BuildTable();
                    myViewController.LaunchActivity(GetRootElement(), Caption, false,
                        typeMenu.menuTravail, null,
                        () =>
                        {
                            BuildTable();
                            return GetRootElement();
                        },
                        ValiderEtSauvegarder(), () =>
                        {
                            Cancel();
                        }, null, () =>
                        {
                            GetPhoto();
                        }, null, null, null, null);

                    return null;
                };
        }
    }
}
