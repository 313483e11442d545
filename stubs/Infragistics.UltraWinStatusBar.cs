// Stand-in for the Infragistics status bar: a WinForms StatusStrip with one label for each panel.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private PanelStyle style;

        public string Key { get; set; }
        public string Text { get { return Label.Text; } set { Label.Text = value; } }
        public PanelSizingMode SizingMode { get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; } set { Label.Spring = value == PanelSizingMode.Spring; } }

        public PanelStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                if (value == PanelStyle.Date) Text = DateTime.Today.ToShortDateString();
                if (value == PanelStyle.Time) Text = DateTime.Now.ToShortTimeString();
            }
        }
    }

    public class UltraStatusPanelsCollection : Collection<UltraStatusPanel>
    {
        private readonly StatusStrip owner;

        internal UltraStatusPanelsCollection(StatusStrip owner) { this.owner = owner; }

        public UltraStatusPanel this[string key] { get { return this.First(p => p.Key == key); } }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                Add(panel);
                panel.Label.BorderSides = ToolStripStatusLabelBorderSides.All;
                owner.Items.Add(panel.Label);
            }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar() { Panels = new UltraStatusPanelsCollection(this); }

        public UltraStatusPanelsCollection Panels { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
