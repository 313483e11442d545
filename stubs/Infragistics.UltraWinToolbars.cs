// Stand-in for the Infragistics toolbars manager: builds a plain WinForms menu strip and tool strips
// from the manager's tools, shares each tool's props with every instance, and raises ToolClick and
// BeforeToolDropdown.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum DropDownArrowStyle { Standard, Segmented }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>Props shared by a tool and every instance of it on a menu or toolbar.</summary>
    public class SharedProps
    {
        private string caption;
        private bool enabled = true;
        private bool visible = true;
        internal event Action Changed;

        public string Caption { get { return caption; } set { caption = value; Changed?.Invoke(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(); } }
        public Shortcut Shortcut { get; set; }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();

        protected ToolBase(string key)
        {
            Key = key;
            SharedProps.Changed += () =>
            {
                foreach (ToolStripItem item in Items)
                {
                    item.Text = SharedProps.Caption;
                    item.Enabled = SharedProps.Enabled;
                    item.Visible = SharedProps.Visible;
                }
            };
        }

        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public SharedProps SharedPropsInternal { get { return SharedProps; } }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
        internal Control Control;
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools) Add(tool);
        }

        public ToolBase this[string key]
        {
            get { return this.First(t => t.Key == key); }
        }

        public bool Exists(string key)
        {
            return this.Any(t => t.Key == key);
        }
    }

    public class RootToolsCollection : ToolsCollection { }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class BeforeToolDropdownEventArgs : CancelEventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

    /// <summary>Area of the form where the manager's toolbars are docked.</summary>
    public class UltraToolbarsDockArea : Control
    {
        public DockedPosition DockedPosition { get; set; }
        public UltraToolbarsManager ToolbarsManager { get; set; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager(IContainer container) { container?.Add(this); }

        public RootToolsCollection Tools { get; } = new RootToolsCollection();
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        public int ShowFullMenusDelay { get; set; }

        public event ToolClickEventHandler ToolClick;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Called by the form shell once its tools are all added. Builds the menu bar and one tool
        /// strip a docked row into the top dock area, each instance taking its caption and state
        /// from the tool of the same key.
        /// </summary>
        public void Rebuild()
        {
            Control area = DockWithinContainer?.Controls.OfType<UltraToolbarsDockArea>()
                .FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (area == null) return;
            foreach (ToolBase tool in Tools) tool.Items.Clear();
            area.Controls.Clear();
            var strips = new List<ToolStrip>();
            area.Dock = DockStyle.Top;
            foreach (var row in Toolbars.GroupBy(t => t.DockedRow).OrderBy(g => g.Key))
            {
                bool menu = row.All(bar => bar.NonInheritedTools.All(t => t is PopupMenuTool));
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
                strip.Dock = DockStyle.None;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                foreach (UltraToolbar bar in row.OrderBy(b => b.DockedColumn))
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (ToolBase instance in bar.NonInheritedTools)
                        AddItem(strip.Items, instance, menu);
                }
                strips.Add(strip);
            }
            int top = 0;
            foreach (ToolStrip strip in strips)
            {
                strip.Location = new Point(0, top);
                strip.Width = DockWithinContainer.ClientSize.Width;
                strip.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                area.Controls.Add(strip);
                top += strip.Height;
            }
            area.Height = top;
        }

        private void AddItem(ToolStripItemCollection items, ToolBase instance, bool inMenu)
        {
            if (!Tools.Exists(instance.Key)) return;
            ToolBase tool = Tools[instance.Key];
            ToolStripItem item;
            if (tool is ControlContainerTool container)
            {
                container.Control = container.Control ?? DockWithinContainer.Controls.Find(container.ControlName, true).FirstOrDefault();
                if (container.Control == null) return;
                container.Control.Visible = true;
                item = new ToolStripControlHost(container.Control);
            }
            else if (tool is PopupMenuTool popup)
            {
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (ToolBase child in popup.Tools) AddItem(dropDown.DropDownItems, child, true);
                dropDown.DropDownOpening += (s, e) => BeforeToolDropdown?.Invoke(this, new BeforeToolDropdownEventArgs(tool));
                item = dropDown;
            }
            else if (inMenu)
            {
                item = new ToolStripMenuItem { CheckOnClick = tool is StateButtonTool };
            }
            else
            {
                item = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text };
            }
            if (!(tool is PopupMenuTool) && !(tool is ControlContainerTool))
                item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
            item.Tag = tool;
            item.Text = tool.SharedProps.Caption;
            item.Enabled = tool.SharedProps.Enabled;
            item.Visible = tool.SharedProps.Visible;
            tool.Items.Add(item);
            if (instance.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
            items.Add(item);
        }
    }
}
