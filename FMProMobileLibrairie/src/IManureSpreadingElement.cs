/*
 * Declares an editor for a ManureSpreading record that belongs to an Operation, exposing its root
 * element and controller.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface IManureSpreadingElement<rootelement, portableviewcontroller>
	{
		void Init(ManureSpreading fe, Operation parent);
		rootelement GetRootElement();
		portableviewcontroller myViewController {get;set;}
	}
}
