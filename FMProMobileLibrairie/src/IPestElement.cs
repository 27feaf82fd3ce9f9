/*
 * Declares an editor for one PestObserved inside its ObservationPest parent, with update and
 * remove callbacks; unlike the input editors, it takes no area unit.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface IPestElement<rootelement, updateapest, removeapest, portableviewcontroller>
	{
		void Init(PestObserved ffe, ObservationPest parent, bool createdByApp, updateapest whenUpdateAPest, removeapest whenRemoveAPest );
		rootelement GetRootElement();
		portableviewcontroller myViewController {get;set;}
	}
}
