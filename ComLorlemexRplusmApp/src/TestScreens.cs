using Android.App;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// The test bench's location, file and compass screens: each opens empty, under its title.
	/// </summary>
	[Activity(Label = "Geolocation test")]
	public class TestgeolocActivity : Activity
	{
	}

	[Activity(Label = "File test")]
	public class TestfileActivity : Activity
	{
	}

	[Activity(Label = "Compass test")]
	public class TestcompassActivity : Activity
	{
	}
}
