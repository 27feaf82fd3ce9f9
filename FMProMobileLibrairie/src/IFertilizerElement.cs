/*
 * Declares an editor for one FertilizingFertilizer inside its Fertilizing parent; it takes update
 * and remove callbacks as generic types and the operation's area unit as a string.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface IFertilizerElement<rootelement, updateafertilizer, removeafertilizer, portableviewcontroller>
	{
		void Init(FertilizingFertilizer ffe, Fertilizing parent, bool createdByApp, updateafertilizer whenUpdateAfertilizer, removeafertilizer whenRemoveAFertilizer, string OperationAreaUnit);
		rootelement GetRootElement();
		portableviewcontroller myViewController {get;set;}
	}
}
