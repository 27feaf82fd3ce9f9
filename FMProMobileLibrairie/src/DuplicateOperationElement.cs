/*
 * Declares a tap callback that takes a Level2Land, and a contract for duplicating an Operation for
 * a Level2Land, tied to a view controller.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public delegate void DuplicateTap(Level2Land l);

	public interface IDuplicateOperationElement<portableviewcontroller>
	{
		DuplicateTap whenDuplicateTapped { get; set; }
		void DuplicateOperation(Level2Land l, Operation o);
		portableviewcontroller myViewController { get; set; }
	}
}
