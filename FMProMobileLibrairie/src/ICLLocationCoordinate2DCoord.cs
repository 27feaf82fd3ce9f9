/*
 * Declares a read-only latitude and longitude pair, both held as doubles.
 */
namespace FMProMobileLibrairie
{
	public interface ICLLocationCoordinate2DCoord
	{
		double Latitude { get; }
		double Longitude { get; }
	}
}
