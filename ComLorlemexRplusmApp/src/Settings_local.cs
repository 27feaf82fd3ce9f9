using System;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// The app's own state beside the library's Settings: the photo the camera is writing and
	/// what to run once it is back. Static, so it outlives the activity while the camera app is in
	/// front.
	/// </summary>
	public static class Settings_local
	{
		public static Android.Net.Uri _pictureFileUri;
		public static Action _clicked;

		/// <summary>
		/// A new session starts with no photo pending.
		/// </summary>
		public static void Init()
		{
			_pictureFileUri = null;
			_clicked = null;
		}
	}
}
