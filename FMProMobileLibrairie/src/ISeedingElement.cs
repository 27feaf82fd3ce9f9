/*
 * Declares an editor for a Seeding record that belongs to an Operation, exposing its root and
 * controller.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface ISeedingElement<rootelement, portableviewcontroller>
	{
		void Init(Seeding se, Operation parent);
		rootelement GetRootElement();
		portableviewcontroller myViewController {get;set;}
	}
}
