/*
 * Declares a storage editor for a Sale; createSaleStorage takes an optional OnFinish action, and
 * TotalAmount gives a decimal sum.
 */
using System;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface ISaleStorageElement<rootelement, portableviewcontroller, section>
	{
		void Init(Sale sale);
		void createSaleStorage(Action OnFinish = null);
		UpdateStorage whenStorageUpdate { get; set; }
		decimal TotalAmount();
		portableviewcontroller myViewController { get; set; }
		rootelement GetRootElement();
		section GetSection();
	}
}
