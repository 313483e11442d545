/*
 * Checks what opening the screen sets up: the three data views registered in that order, the
 * inventory tracking pane closed, and the form caption.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    public class LaunchTests
    {
        [Fact]
        public void OpeningTheScreenRegistersTheViewsAndClosesInventoryTracking()
        {
            using (var screen = new Screen())
            {
                Assert.Equal(new[] { "DynAttrClass", "DynAttrClassDtl", "DynAttrClassDtlListVal" }, screen.Trans.EpiDataViews.Keys.ToArray());
                Assert.True(screen.Main.childDockPanel1.baseDockManager.PaneFromKey("inventoryTrackingPanel").Closed);
                Assert.Equal("Attribute Class Entry", screen.Form.Text);
            }
        }
    }
}
