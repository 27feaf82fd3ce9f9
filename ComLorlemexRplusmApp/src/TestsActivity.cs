/*
 * Manual test screen that wires each button to a device feature. Photo and video buttons capture
 * or pick media through MediaPicker and pass the resulting path to MediaImageActivity or
 * MediaVideoActivity. The start and stop buttons record microphone audio to a file and play it
 * back. The other buttons play a bundled sound, open mail, the dialer, vibration, other test
 * activities and message boxes. The recorder and playback player exist only between OnResume and
 * OnPause.
 */
using System;
using System.IO;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Widget;

using Xamarin.Media;

using MonoDroid.Dialog;

using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	[Activity (MainLauncher=false)]
	public class TestsActivity : Activity
	{
		/// <summary>
		/// Plays the bundled chime; a separate player, _player2, plays back the recording.
		/// </summary>
		MediaPlayer _player;
		MediaPlayer _player2;
		MediaRecorder _recorder;
		Button _start, _stop;
		Toast unsupportedToast;
		static EventHandler ty;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			Log.Info("entering Tests");
			SetContentView (Resource.Layout.tests);
			Title = "R+ Mobile V2 - tests";
			EventHandler ty=delegate {	secondbox(); };
			// The handler registered here calls secondbox; secondbox and thirdbox each re-register
			// a handler that points to the other, so it alternates between them.
			MessageBox.Init(this,Resource.Style.MyThemeDialog,strings.Get("Ok"),strings.Get("Cancel"),strings.Get("Yes"),strings.Get("No"),ty);
			Button takeVideo = FindViewById<Button> (Resource.Id.TakeVideoButton);
			takeVideo.Click += delegate {
				var picker = new MediaPicker (this);
				// Capturing needs both a camera and video support, while picking (below) only
				// needs video support.
				if (!picker.IsCameraAvailable || !picker.VideosSupported) {
					ShowUnsupported ();
					return;
				}

				picker.TakeVideoAsync (new StoreVideoOptions {
					Name = "MyVideo",
					Directory = "MyVideos",
					DesiredLength = TimeSpan.FromSeconds(10.0)
				}).ContinueWith (t => {
					// A cancelled or failed capture has no Result; reading it would throw, so return first.
					if (t.IsCanceled || t.IsFaulted)
						return;

					// The continuation runs on a pool thread, so opening the viewer is marshalled
					// to the UI thread.
					RunOnUiThread (() => ShowVideo (t.Result.Path));
				});
			};
			
			Button takePhoto = FindViewById<Button> (Resource.Id.TakePhotoButton);
			takePhoto.Click += delegate {
				var picker = new MediaPicker (this);
				if (!picker.IsCameraAvailable || !picker.PhotosSupported) {
					ShowUnsupported ();
					return;
				}

				picker.TakePhotoAsync (new StoreCameraMediaOptions {
					Name = "test.jpg",
					Directory = "MediaPickerSample"
				}).ContinueWith (t => {
					if (t.IsCanceled || t.IsFaulted)
						return;

					RunOnUiThread (() => ShowImage (t.Result.Path));
				});
			};
			
			Button pickVideo = FindViewById<Button> (Resource.Id.PickVideoButton);
			pickVideo.Click += delegate {
				var picker = new MediaPicker (this);
				if (!picker.VideosSupported) {
					ShowUnsupported ();
					return;
				}

				picker.PickVideoAsync ().ContinueWith (t => {
					if (t.IsCanceled || t.IsFaulted)
						return;

					RunOnUiThread (() => ShowVideo (t.Result.Path));
				});
			};
			
			Button pickPhoto = FindViewById<Button> (Resource.Id.PickPhotoButton);
			pickPhoto.Click += delegate {
				var picker = new MediaPicker (this);
				if (!picker.PhotosSupported) {
					ShowUnsupported ();
					return;
				}

				picker.PickPhotoAsync ().ContinueWith (t => {
					if (t.IsCanceled || t.IsFaulted)
						return;

					RunOnUiThread (() => ShowImage (t.Result.Path));
				});
			};

			_start = FindViewById<Button> (Resource.Id.start);
			_stop  = FindViewById<Button> (Resource.Id.stop);
			
			// One fixed file path shared by the recorder as output and by _player2 as source.
			var p = "/sdcard/test.3gpp";
			
			_start.Click += delegate {
				// Pressing start disables it; it is enabled again only by _player2's Completion
				// handler.
				_start.Enabled = !_start.Enabled;

				// MediaRecorder needs this order: audio source, output format, encoder, output
				// file, then Prepare and Start.
				_recorder.SetAudioSource (AudioSource.Mic);
				_recorder.SetOutputFormat (OutputFormat.ThreeGpp);
				_recorder.SetAudioEncoder (AudioEncoder.AmrNb);
				_recorder.SetOutputFile (p);
				_recorder.Prepare ();
				_recorder.Start ();
				_stop.Enabled = true;
			};
			
			_stop.Click += delegate {
				_stop.Enabled = !_stop.Enabled;

				_recorder.Stop ();
				// Reset returns the recorder to its idle state so the next start can configure it
				// again.
				_recorder.Reset ();

				_player2.SetDataSource (p);
				_player2.Prepare ();
				_player2.Start ();
			};
			// Create your application here
			_player = MediaPlayer.Create(this, Resource.Raw.Chimes);
			ImageButton playb = FindViewById<ImageButton> (Resource.Id.PlayButton);
			playb.Click += delegate {
				_player.Start();
			};
			Button sendb = FindViewById<Button> (Resource.Id.SendButton);
			sendb.Click += delegate {
				string subject= "Test Farm";
				// ActionView with a mailto URI opens a mail app with the subject already filled
				// in.
				Intent emailIntent = new Intent (Intent.ActionView,Android.Net.Uri.Parse ("mailto:support@mailhost.example?subject="+subject));
				this.StartActivity(emailIntent);
			};

			Button callb = FindViewById<Button> (Resource.Id.CallButton);
			callb.Click += delegate {
				// ActionDial opens the dialer with the number entered but does not place the call.
				Intent phonecallIntent = new Intent(Intent.ActionDial,Android.Net.Uri.Parse ("tel:1-555-010-0100"));
				this.StartActivity(phonecallIntent);
			};
			Button vibrateb = FindViewById<Button> (Resource.Id.VibrateButton);
			vibrateb.Click += delegate {
				Vibrator vibrator = (Vibrator) GetSystemService (Context.VibratorService);
				// Vibrates for 2000 milliseconds.
				vibrator.Vibrate (2000);
			};

			Button geolocb = FindViewById<Button> (Resource.Id.Geolocbutton);
			geolocb.Click += delegate {
				Intent mapActivity = new Intent(this, typeof(TestgeolocActivity));
				this.StartActivity(mapActivity);
			};
			Button monob = FindViewById<Button> (Resource.Id.Monodialogbutton);
			monob.Click += delegate {
				Intent mapActivity = new Intent(this, typeof(TestmonodialogActivity));
				this.StartActivity(mapActivity);
			};
			Button fileb = FindViewById<Button> (Resource.Id.Filebutton);
			fileb.Click += delegate {
				Intent mapActivity = new Intent(this, typeof(TestfileActivity));
				this.StartActivity(mapActivity);
			};
			Button compassb = FindViewById<Button> (Resource.Id.Compassbutton);
			compassb.Click += delegate {
				Intent mapActivity = new Intent(this, typeof(TestcompassActivity));
				this.StartActivity(mapActivity);
			};
			Button messageBoxAlert1 = FindViewById<Button> (Resource.Id.MessageBoxAlert1_button);
			messageBoxAlert1.Click += delegate {
				MessageBox.Show("alert test text. (which means NO code after a dialog)", AppDelegate.TITLE, MessageBoxButton.OK, null);
			};
			Button messageBox = FindViewById<Button> (Resource.Id.messagebox_button);
			messageBox.Click += delegate {
				bool reachable = true;
				string username = FMProMobileLibrairie.Settings.credential.username;
				// With a null context, the language follows Locale.IsEnglish() and only the string
				// tables, culture and Java default change; the next call forces French and also
				// updates this activity's resources.
				AppDelegate.SetUILanguage(null,null);
				string enaic = FMProMobileLibrairie.strings.Get("Company");
				AppDelegate.SetUILanguage("fr",this);
				string frfci = FMProMobileLibrairie.strings.Get("Sign_Up");
				MessageBox.Ring(this);
				// The Reachability controller is set before the connection status is queried.
				Reachability.myViewController = this;
				if (Reachability.InternetConnectionStatus() == NetworkStatus.NotReachable)
					reachable = false;
				MessageBox.Show(reachable+":com - core:"+username+" - i18n:"+enaic+" - fr:"+frfci, AppDelegate.TITLE, MessageBoxButton.OKCancel,null);
				MessageBox.ShowProgress (strings.Get ("Loading"), this, Resource.Style.MyThemeDialog);
			};
		}
		void secondbox() {
			EventHandler ty=delegate {	thirdbox(); };
			MessageBox.Init(this,Resource.Style.MyThemeDialog,strings.Get("Ok"),strings.Get("Cancel"),strings.Get("Yes"),strings.Get("No"),ty);
			MessageBox.Show("confirm test text. (appears BEFORE the other dialog in spite of being called after)", AppDelegate.TITLE, MessageBoxButton.OKCancel,null);
		}
		void thirdbox() {
			EventHandler ty=delegate {	secondbox(); };
			MessageBox.Init(this,Resource.Style.MyThemeDialog,strings.Get("Ok"),strings.Get("Cancel"),strings.Get("Yes"),strings.Get("No"),ty);
    		MessageBox.Show("super!", AppDelegate.TITLE, MessageBoxButton.OKCancel,null);
		}
		void ShowVideo (string path) {
			var intent = new Intent (this, typeof (MediaVideoActivity));
			intent.PutExtra ("path", path);
			StartActivity (intent);
		}

		void ShowImage (string path) {
			var intent = new Intent (this, typeof (MediaImageActivity));
			intent.PutExtra ("path", path);
			StartActivity (intent);
		}

		/// <summary>
		/// The previous toast is cancelled and disposed, so repeated taps replace the message
		/// instead of queueing more.
		/// </summary>
		void ShowUnsupported () {
			if (unsupportedToast != null) {
				unsupportedToast.Cancel ();
				unsupportedToast.Dispose ();
			}

			unsupportedToast = Toast.MakeText (this, "Your device does not support this feature", ToastLength.Long);
			unsupportedToast.Show ();
		}
		protected override void OnResume ()
		{
			base.OnResume ();

			// Recreated on each resume because OnPause releases and disposes both objects.
			_recorder = new MediaRecorder ();
			_player2 = new MediaPlayer ();
			// Stop stays disabled until a recording is started.
			_stop.Enabled = false;
			
			_player2.Completion += (sender, e) => {
				// Reset returns _player2 to idle so SetDataSource can be called on the next
				// playback.
				_player2.Reset ();
				_start.Enabled = !_start.Enabled;
			};
		}

		protected override void OnPause ()
		{
			base.OnPause ();

			// Release frees the native player and recorder, Dispose drops the managed wrappers,
			// and the fields are nulled until OnResume builds new ones.
			_player2.Release ();
			_recorder.Release ();

			_player2.Dispose ();
			_recorder.Dispose ();

			_player2 = null;
			_recorder = null;
		}

	}
}
