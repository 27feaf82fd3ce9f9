namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// The least length of an entry, by kind of text.
	/// </summary>
	public static class EntryType
	{
		public const short String = 0;
	}
}
