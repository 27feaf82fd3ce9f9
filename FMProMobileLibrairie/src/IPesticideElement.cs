/*
 * Declares an editor for one PestControlPesticide inside its PestControl parent; it takes update
 * and remove callbacks as generic types and the operation's area unit as a string.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface IPesticideElement<rootelement, updateapesticide, removeapesticide, portableviewcontroller>
	{
		void Init(PestControlPesticide ffe, PestControl parent, bool createdByApp, updateapesticide whenUpdateApesticide, removeapesticide whenRemoveAPesticide, string OperationAreaUnit);
		rootelement GetRootElement();
		portableviewcontroller myViewController {get;set;}
	}
}
