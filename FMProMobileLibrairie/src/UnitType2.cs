namespace FMProXml.fmx201701
{
	/// <summary>
	/// The kind of unit chosen in a unit picker that offers several kinds.
	/// </summary>
	public enum UnitType2
	{
		WeightUnit,
		VolumeUnit,
		OtherUnit,
		AreaUnit,
		TimeUnit,
		DistanceUnit,
		SpeedUnit,
		TemperatureUnit
	}
}
