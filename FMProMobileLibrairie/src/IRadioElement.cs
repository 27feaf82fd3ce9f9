/*
 * Declares a radio row set up with a caption that raises Tapped; BuyerNameRefElement builds its
 * choices from these.
 */
using System;

namespace FMProMobileLibrairie
{
	//UI
	public interface IRadioElement
	{
		void Init(string caption);
		event Action Tapped;
	}
}
