/*
 * Root element that can add a caller's section and always adds a section holding one button.
 * Tapping that button invokes _Processing, and the constructor subscribes the abstract process to
 * it. Start and Stop toggle ae's animation. Stop also restores the button caption saved in
 * secaption. ae must be assigned before either call.
 */
using MonoDroid.Dialog;
using View = Android.Views.View;

namespace Com.Lorlemex.Rplusm.App
{
	public abstract class ServerElement : RootElement
	{
		public ServerProcessing _Processing;
		
		internal ButtonElement se = new ButtonElement();
		public FixedActivityElement ae;
		internal string secaption;
		
	    public ServerElement(string caption, string processingCaption, Section section) : base(caption)
	    {
			se.Caption = processingCaption;
			secaption = processingCaption;
			
			se.Tapped += delegate{
				if (_Processing != null)
				{
					_Processing();
				}
			};

			if (section != null)
			{
				Add(section);
			}

			Section s = new Section();
			
			s.Add(se);
			Add(s);

			_Processing+=process;
		}
		
        public abstract void process();
		
		public void Start()
		{
			secaption = se.Caption;
			
			ae.Animating = true;
		}
		
		public void Stop()
		{
			se.Caption = secaption;
			ae.Animating = false;
		}
	}
}
