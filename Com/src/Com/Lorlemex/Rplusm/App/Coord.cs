using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// A point on the map in degrees.
	/// </summary>
	public class Coord : ICLLocationCoordinate2DCoord
	{
		public Coord(double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		public double Latitude { get; private set; }
		public double Longitude { get; private set; }
	}
}
