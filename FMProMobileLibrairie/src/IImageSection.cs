/*
 * Declares a section that shows image bytes; DeletePhoto defaults to null and NoAction defaults to
 * false.
 */
using System;

namespace FMProMobileLibrairie
{
	//UI
	public interface IImageSection<portableviewcontroller>
	{
		void Init(string caption, byte[] image, portableviewcontroller vc, Action DeletePhoto = null, bool NoAction = false);
	}
}
