/*
 * Declares an editor for a PestControl record that belongs to an Operation, exposing its root and
 * controller.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public interface IPestControlElement<rootelement, portableviewcontroller>
	{
		void Init(PestControl fe, Operation parent);
		rootelement GetRootElement();
		portableviewcontroller myViewController {get;set;}
	}
}
