/*
 * Declares a text row set up with a caption and one of these: a value, a clicked action
 * (optionally a dark-skinned button), or a controller with two dismissable unit roots. SetValue
 * changes its text later.
 */
using System;

namespace FMProMobileLibrairie
{
	//UI
	public interface IStringElement<element, section, portableviewcontroller, dismissablerootelement>
	{
		void Init(string caption, string value);
		void Init(string caption, Action clicked);
		void Init(string caption, Action clicked, bool ActAsButton, bool DarkSkinned);
		void Init(string caption, portableviewcontroller mvc, dismissablerootelement unit1, dismissablerootelement unit2);
		element GetElement();
		event Action Tapped;
		section GetSection();
		void SetValue(string value);
 	}
}
