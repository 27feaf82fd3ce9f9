namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// The app's constants.
	/// </summary>
	public static class Config
	{
		/// <summary>
		/// The sample farm file, in the documents folder or among the assets.
		/// </summary>
		public static string sampleFilename = "sample.fmx";
		/// <summary>
		/// Vibration length in milliseconds.
		/// </summary>
		public static long rplus_vibration = 500;
		/// <summary>
		/// Test builds sample points at the map's centre instead of the GPS fix.
		/// </summary>
		public static bool rplus_test = false;
		/// <summary>
		/// First letters of the default names of the sampling points, per observation kind.
		/// </summary>
		public static string soiltestPrefix = "S";
		public static string pestPrefix = "P";
		public static string otherPrefix = "O";
		public static string weatherPrefix = "W";
	}
}
