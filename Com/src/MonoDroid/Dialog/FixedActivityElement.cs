/*
 * A string element that drives the shared MessageBox progress spinner. Setting Animating to true
 * shows the spinner with the context and theme stored by Init, and setting it to false hides it.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Lorlemex.Rplusm.App;

namespace MonoDroid.Dialog
{
    public class FixedActivityElement : StringElement
    {
        Android.Content.Context _mythis;
        int _mytheme;
        bool _animating;

		public FixedActivityElement() : base("")
		{
		}

		public bool Animating
        {
            get { return _animating; }
            set
            {
                _animating = value;
				
				if (_animating)
                {
					// Before Init there is no context, so true only records the flag. False hides
					// the spinner whether or not a context was set.
					if (_mythis != null)
						MessageBox.ShowProgress(FMProMobileLibrairie.strings.Get("Loading"), _mythis, _mytheme);
				}
				else
					MessageBox.HideProgress();
            }
        }
        
        public override Android.Views.View GetView(Android.Content.Context context, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
			return base.GetView(context, convertView, parent);
		}

		public void Init(Android.Content.Context mythis, int mytheme)
        {
            _mythis = mythis;
            _mytheme = mytheme;
        }
    }
}
