/*
 * Declares a tappable image row tied to a controller and a guid string, exposing read-only image
 * bytes.
 */
using System;

namespace FMProMobileLibrairie
{
	//UI
	public interface IStringElementImage<element, portableviewcontroller>
	{
		void Init(string caption, Action clicked, portableviewcontroller myViewController, string _guid);
		element GetElement();
		byte[] Image { get;}
	}
}
