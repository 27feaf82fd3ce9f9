using System;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public partial class OperationsViewControllerElement
	{
		/// <summary>
		/// Opens a new operation of the current field; it is stored when its screen saves it.
		/// </summary>
		void CreateNewOperation ()
		{
			Operation o = new Operation { RowID = Guid.NewGuid ().ToString (), insert = true, insertSpecified = true, StartDate = FMPRODateTime.Now (), Items = new OperationType[0] };
			OperationElement oe = new OperationElement (o, delegate() {
				BuildTable ();
			}, true);
			oe.myViewController = myViewController;
			myViewController.Activated (this, oe.GetRootElement ());
		}
	}
}
