/*
 * Plays the video file named by the "path" extra, or by saved state, in a full-screen VideoView
 * that starts immediately; the path is saved again so a recreated activity replays the same file.
 */
using Android.App;
using Android.Widget;
using Android.OS;

namespace Com.Lorlemex.Rplusm.App {
	[Activity]
	public class MediaVideoActivity : Activity
	{
		VideoView video;
		string path;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			video = new VideoView (this);
			SetContentView (video, new Android.Views.ViewGroup.LayoutParams (Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent));
			
			path = (savedInstanceState ?? Intent.Extras).GetString ("path");
			 
			Title = System.IO.Path.GetFileName(path);
			
			video.SetVideoPath (path);
			video.Start ();
		}

		protected override void OnSaveInstanceState (Bundle outState)
		{
			outState.PutString ("path", path);
			base.OnSaveInstanceState(outState);
		}
	}
}
