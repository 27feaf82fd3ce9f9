using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// The app's side of the UI language: strings.Get answers in the language set here.
	/// </summary>
	public static class strings_local
	{
		public static void ResetUI(bool english)
		{
			Settings.english = english;
		}
	}
}
