/*
 * Declares a storage editor for a Harvest, optionally read-only, with a createHarvestStorage step,
 * an UpdateStorage callback and a decimal TotalAmount.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface IHarvestStorageElement<rootelement, portableviewcontroller, section>
	{
		void Init(Harvest harvest, bool readOnly);
		void createHarvestStorage();
		UpdateStorage whenStorageUpdate { get; set; }
		decimal TotalAmount();
		portableviewcontroller myViewController { get; set; }
		rootelement GetRootElement();
		section GetSection();
	}
}
