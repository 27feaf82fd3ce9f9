/*
 * String element whose tap stores _guid in Settings.pictureGuid and then starts the camera through
 * the view controller. The caller's clicked action is passed on to StartCamera. Image always
 * returns null.
 */
using System;
using MonoDroid.Dialog;
using FMProMobileLibrairie;
using Com.Lorlemex.Rplusm.App;

namespace Com.Lorlemex.Rplusm.App
{
	public class StringElementImage : StringElement, IStringElementImage<Element, PortableViewController>
	{
		public StringElementImage ()
		{
		}

		new public void Init(string caption, Action clicked, PortableViewController vc, string _guid)
		{
			base.Init(caption, ()=>{
				Settings.pictureGuid = _guid;
				vc.StartCamera(clicked);
			});
		}
		
		public byte[] Image { get { return null;} }
		
		Element IStringElementImage<Element, PortableViewController>.GetElement ()
		{
			return base.GetElement();
		}
	}
}
