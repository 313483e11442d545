/*
 * Panel showing one DynAttrClass record through controls bound to its columns.
 */
namespace Erp.UI.App.DynAttrClassEntry
{
    public partial class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public DetailPanel()
        {
            // Creates the child controls and binds each to its DynAttrClass column.
            InitializeComponent();
        }
    }
}
