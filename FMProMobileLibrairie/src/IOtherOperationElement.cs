/*
 * Declares an editor for an OtherOperation record that belongs to an Operation, exposing its root
 * element and controller.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public interface IOtherOperationElement<rootelement, portableviewcontroller>
	{
		void Init(OtherOperation fe, Operation parent);
		rootelement GetRootElement();
		portableviewcontroller myViewController {get;set;}
	}
}
