/*
 * Declares an editor for a Fertilizing record that belongs to an Operation, exposing its root
 * element and controller.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface IFertilizingElement<rootelement, portableviewcontroller>
	{
		void Init(Fertilizing fe, Operation parent);
		rootelement GetRootElement();
		portableviewcontroller myViewController {get;set;}
	}
}
