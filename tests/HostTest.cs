/*
 * Gives each test a database rebuilt from host.sql and rt_schema.sql and the plug-in registered
 * with a fresh PluginManager. Tests then open forms, find controls by name, click buttons and
 * select grid rows, and check the results with SQL or with the last message text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Plugin.EpsonFP90IIIRT.Admin;
using QUAVORIX.Admin;
using QUAVORIX.Admin.Components;
using QUAVORIX.Admin.Plugins;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Each test starts from the database as stubs/db.sh creates it, with the plug-in
    /// registered the way the start program does, and works the forms as a user does.</summary>
    public abstract class HostTest : IDisposable
    {
        /// <summary>
        /// Constructing the manager makes it PluginManager.Current, so forms opened in this test go
        /// to this manager's plug-ins. Tests run one at a time because they share that static and
        /// one database.
        /// </summary>
        protected readonly PluginManager PluginManager = new PluginManager();
        private readonly List<Form> forms = new List<Form>();

        protected HostTest()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Dropping the schema with cascade removes whatever earlier tests left. Both scripts
            // then rebuild it, in this order, as one batch.
            Globals.Server.ExecuteScalar(Globals.DbAlias, "drop schema public cascade; create schema public; "
                + File.ReadAllText(Path.Combine(dir, "host.sql")) + File.ReadAllText(Path.Combine(dir, "rt_schema.sql")));
            // Clearing LastText here means a test that expects no message sees only what its own
            // clicks produced.
            QUAVORIXMessageBox.Silent = true;
            QUAVORIXMessageBox.LastText = null;
            new FiscalPrinterEpsonFP90IIIAdmin().Register(PluginManager, new MainForm(PluginManager));
        }

        protected T Open<T>() where T : FormBase, new()
        {
            var form = new T();
            forms.Add(form);
            // Show raises the form's load, so database values are already in the controls when
            // Open returns.
            form.Show();
            return form;
        }

        protected static T Find<T>(Control form, string name) where T : Control =>
            FiscalPrinterEpsonFP90IIIAdmin.LookForControl<T>(form, name);

        protected static void Click(Control form, string button) => Find<Button>(form, button).PerformClick();

        protected static void SelectRow(Control form, int row)
        {
            var grid = Find<DataGridView>(form, "grid");
            grid.CurrentCell = grid.Rows[row].Cells[0];
        }

        protected static void Sql(string sql) => Globals.Server.ExecuteSql(Globals.DbAlias, sql);

        protected static object Scalar(string sql) => Globals.Server.ExecuteScalar(Globals.DbAlias, sql);

        /// <summary>Saves and checks that the save was refused with a message holding <paramref name="text"/>.</summary>
        protected static void AssertRefused(Control form, string text)
        {
            // Cleared first so a message from an earlier save cannot satisfy the check. The ?? ""
            // turns a missing message into a failed assertion that reports null, instead of an
            // exception.
            QUAVORIXMessageBox.LastText = null;
            Click(form, "btnSave");
            Assert.True((QUAVORIXMessageBox.LastText ?? "").Contains(text), QUAVORIXMessageBox.LastText);
        }

        public void Dispose()
        {
            forms.ForEach(form => form.Dispose());
        }
    }
}
