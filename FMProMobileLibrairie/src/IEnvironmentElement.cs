/*
 * Declares an element set up from an Environment record and a createdByApp flag, with a root
 * element, a view controller and a Modified callback.
 */
using System;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface IEnvironmentElement<rootelement, portableviewcontroller>
	{
		/// <summary>
		/// Environment is written with its full name because System, which is also imported, has
		/// its own Environment type.
		/// </summary>
		void Init(FMProXml.fmx201701.Environment env, bool createdByApp);
		rootelement GetRootElement();
		portableviewcontroller myViewController { get; set; }
		onSelected Modified { get; set; }
	}
}
