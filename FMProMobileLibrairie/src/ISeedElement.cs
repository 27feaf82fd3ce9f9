/*
 * Declares an editor for one SeedingSeed inside its Seeding parent; it takes update and remove
 * callbacks as generic types and the operation's area unit as a string.
 */
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface ISeedElement<rootelement, updateaseed, removeaseed, portableviewcontroller>
	{
		void Init(SeedingSeed ssse, Seeding parent, bool createdByApp, updateaseed whenUpdateASeed, removeaseed whenRemoveASeed, string OperationAreaUnit);
		rootelement GetRootElement();
		portableviewcontroller myViewController {get;set;}
	}
}
