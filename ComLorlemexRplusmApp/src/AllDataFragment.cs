/*
 * Declares a static holder for a shared MainController reference, plus two enums: one listing
 * observation kinds together with storage and a farm-plan entry, and one listing observation kinds
 * only.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using FMProXml.fmx201701;
using Android.Content;

namespace Com.Lorlemex.Rplusm.App
{
	public static class FlyoutNavigationMenu
	{
		public static MainController navigation;
	}

	public enum GISType
	{
		ObservationSoilTest,
		ObservationPest,
		ObservationOther,
		ObservationWeather,
		Storage,
		PlanDeFerme

	}

	public enum ObservationType
	{
		ObservationSoilTest,
		ObservationPest,
		ObservationOther,
		ObservationWeather
	}
}
