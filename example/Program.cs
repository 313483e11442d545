using System;
using System.Windows.Forms;

namespace Example
{
    /// <summary>The host's part: opens a session, runs the screen's Launch and shows its form.</summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Ice.Lib.App.Launch().ShowForm(new Ice.Core.Session()));
        }
    }
}
