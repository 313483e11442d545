// Stand-in for the Infragistics dock manager: the panes of a tab group become the pages of a
// WinForms TabControl; a lone pane fills its docking area.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop }
    public enum ChildPaneStyle { VerticalSplit, TabGroup }
    public enum Location { Top, Bottom }
    public enum DockAreaLayoutStyle { FillContainer }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        internal TabPage Page;
        private bool closed;

        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
        public PaneSettings Settings { get; } = new PaneSettings();

        /// <summary>Brings the pane's tab forward, and the tabs of every pane that holds it.</summary>
        public void Activate()
        {
            for (Control c = Page; c != null; c = c.Parent)
            {
                if (c is TabPage page && page.Parent is TabControl tabs) tabs.SelectedTab = page;
            }
        }

        /// <summary>A closed pane's tab is taken out of its tab group.</summary>
        public bool Closed
        {
            get { return closed; }
            set
            {
                closed = value;
                if (value) Page?.Parent?.Controls.Remove(Page);
            }
        }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public int SelectedTabIndex { get; set; }
        public Size UnfilledSize { get; set; }
        public Guid DockedBefore { get; set; }
    }

    public class DockableWindow : UserControl
    {
        public DockableWindow() { Size = Size.Empty; }

        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Panel
    {
        public AutoHideControl() { Visible = false; }

        public UltraDockManager Owner { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager() { }
        public UltraDockManager(IContainer container) { container?.Add(this); }

        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }

        public DockableControlPane PaneFromKey(string key)
        {
            return DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().First(p => p.Key == key);
        }

        /// <summary>The key of the selected pane of the first tab group, or null.</summary>
        public string SelectedKey
        {
            get
            {
                TabControl tabs = DockAreas.SelectMany(a => a.Panes).Select(p => p.Page?.Parent).OfType<TabControl>().FirstOrDefault();
                return DockAreas.SelectMany(a => a.Panes).FirstOrDefault(p => p.Page != null && p.Page == tabs?.SelectedTab)?.Key;
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
            {
                List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().Where(p => p.Control?.Parent != null).ToList();
                if (panes.Count == 0) continue;
                Control docking = panes[0].Control.Parent.Parent ?? panes[0].Control.Parent;
                if (area.ChildPaneStyle != ChildPaneStyle.TabGroup || panes.Count == 1)
                {
                    panes[0].Control.Dock = DockStyle.Fill;
                    panes[0].Control.Parent.Dock = DockStyle.Fill;
                    continue;
                }
                var tabs = new TabControl { Dock = DockStyle.Fill };
                if (DefaultGroupSettings.TabLocation == Location.Bottom) tabs.Alignment = TabAlignment.Bottom;
                foreach (DockableControlPane pane in panes)
                {
                    pane.Control.Parent.Visible = false;
                    pane.Page = new TabPage(pane.Text ?? pane.Key);
                    pane.Control.Dock = DockStyle.Fill;
                    pane.Page.Controls.Add(pane.Control);
                    tabs.TabPages.Add(pane.Page);
                }
                docking.Controls.Add(tabs);
                tabs.BringToFront();
                tabs.SelectedIndex = Math.Min(area.SelectedTabIndex, panes.Count - 1);
            }
        }
    }
}
