/*
 * Declares an editor for one ManureSpreadingManure inside its ManureSpreading parent; it takes
 * update and remove callbacks as generic types and the operation's area unit as a string.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface IManureElement<rootelement, updateamanure, removeamanure, portableviewcontroller>
	{
		void Init(ManureSpreadingManure ffe, ManureSpreading parent, bool createdByApp, updateamanure whenUpdateApesticide, removeamanure whenRemoveAManure, string OperationAreaUnit);
		rootelement GetRootElement();
		portableviewcontroller myViewController {get;set;}
	}
}
