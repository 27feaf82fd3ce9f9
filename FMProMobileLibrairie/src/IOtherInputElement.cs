/*
 * Declares an editor for one OtherOperationInput inside its OtherOperation parent; it takes update
 * and remove callbacks as generic types and the operation's area unit as a string.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface IOtherInputElement<rootelement, updateaotherinpute, removeaotherinput, portableviewcontroller>
	{
		void Init(OtherOperationInput ffe, OtherOperation parent, bool createdByApp, updateaotherinpute whenUpdateAOtherInput, removeaotherinput whenRemoveAOtherInput, string OperationAreaUnit);
		rootelement GetRootElement();
		portableviewcontroller myViewController {get;set;}
	}
}
