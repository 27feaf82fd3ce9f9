namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// Positions of the drawer's pages.
	/// </summary>
	public static class PageNavigator
	{
		public static class Page
		{
			public const int Logo = 0;
		}
	}
}
