using System;
using System.Windows.Forms;
using Plugin.EpsonFP90IIIRT.Admin;
using QUAVORIX.Admin;
using QUAVORIX.Admin.Plugins;

namespace Example
{
    /// <summary>Does the host program's part: opens the database, loads the plug-in and shows the main window.</summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Console.WriteLine("database: " + Globals.DbAlias + ", country " + (int)Admin.SystemParameters.Country);
            var pluginManager = new PluginManager();
            var mainForm = new MainForm(pluginManager);
            new FiscalPrinterEpsonFP90IIIAdmin().Register(pluginManager, mainForm);
            Application.Run(mainForm);
        }
    }
}
