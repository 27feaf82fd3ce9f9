/*
 * Clears the table, then adds what populateFieldList returns.
 */
namespace Com.Lorlemex.Rplusm.App
{
	public partial class FieldsViewControllerElement
	{
		void BuildTable()
		{
			Clear();
			Add(populateFieldList());
		}
	}
}
