/*
 * Creates the DynAttrClassEntry transaction, then a form bound to it.
 */
using Ice.Lib.Framework;

namespace Ice.Lib.App
{
	public class Launch : EpiBaseLaunch
	{
		protected override void InitializeLaunch()
		{
			this.lTrans = new Erp.UI.App.DynAttrClassEntry.Transaction(this);
			// The form's constructor needs the transaction, hence this order.
			this.lForm = new Erp.UI.App.DynAttrClassEntry.DynAttrClassForm(this.lTrans);
		}
	}
}
