// Stand-in of the host program: its database access, its record forms and its main window, with the
// members the plug-in calls doing their real work over PostgreSQL. See README.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using QUAVORIX.Admin.Components;
using QUAVORIX.Admin.Plugins;
using QUAVORIX.DbHelper;
using QUAVORIX.SharedData.DbData;

namespace QUAVORIX.Admin
{
    public delegate bool CheckUserInputEvent();

    public delegate void RecordHandlingEvent(DbDataRecord record);

    public delegate void SelectionChangedEvent();

    public enum CountryCode
    {
        Italy = 380
    }

    public class SystemParameterValues
    {
        public CountryCode Country;
    }

    public static class Admin
    {
        /// <summary>The plug-ins that can be switched off, by key.</summary>
        public static readonly Dictionary<string, string> DeactivablePlugins = new Dictionary<string, string>();

        public static void AddDeactivablePlugin(string key, string description, object tag)
        {
            DeactivablePlugins[key] = description;
        }

        /// <summary>The host's system parameters row, as it is now.</summary>
        public static SystemParameterValues SystemParameters => new SystemParameterValues
        {
            Country = (CountryCode)SafeConvert.ToInt32(Globals.Server.ExecuteScalar(Globals.DbAlias, "select country from system_parameters"))
        };
    }

    public static class Globals
    {
        /// <summary>The database: an Npgsql connection string, from QUAVORIX_DB or else the local server of stubs/db.sh.</summary>
        public static string DbAlias = Environment.GetEnvironmentVariable("QUAVORIX_DB")
            ?? "Host=127.0.0.1;Port=5433;Username=postgres;Database=quavorix";

        public static readonly DbServer Server = new DbServer();

        public static DbDataRecord SelectRecord(string sql)
        {
            DataTable table = SelectDataTable(sql);
            return table.Rows.Count > 0 ? new DbDataRecord(table.Rows[0]) : null;
        }

        public static DataTable SelectDataTable(string sql) => DbServer.Run(DbAlias, sql, command =>
        {
            var table = new DataTable { Locale = CultureInfo.InvariantCulture };
            new NpgsqlDataAdapter(command).Fill(table);
            return table;
        });
    }

    public class DbServer
    {
        /// <summary>Rows affected; on a database error the error is written out and 0 returned.</summary>
        public int ExecuteSql(string alias, string sql)
        {
            try
            {
                return Run(alias, sql, command => command.ExecuteNonQuery());
            }
            catch (NpgsqlException e)
            {
                Console.Error.WriteLine(e.Message);
                return 0;
            }
        }

        /// <summary>The first column of the first row, null when there is no row.</summary>
        public object ExecuteScalar(string alias, string sql) => Run(alias, sql, command => command.ExecuteScalar());

        public int SelectNextval(string alias, string name) =>
            Convert.ToInt32(Run(alias, "select nextval(@p0::regclass)", command => command.ExecuteScalar(), (name + "_id_seq").ToLowerInvariant()));

        internal static T Run<T>(string alias, string sql, Func<NpgsqlCommand, T> run, params object[] values)
        {
            using (var connection = new NpgsqlConnection(alias))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i]);
                connection.Open();
                return run(command);
            }
        }
    }

    /// <summary>Saves and deletes the selected record of a form, raising the events around it.</summary>
    public class DbController
    {
        public event CheckUserInputEvent CheckUserInput;
        public event CheckUserInputEvent BeforeUpdate;
        public event CheckUserInputEvent BeforeDelete;
        public event RecordHandlingEvent AfterInsert;
        public event RecordHandlingEvent AfterUpdate;

        public DbDataTable SelectedRecords { get; internal set; } = new DbDataTable(new DataRow[0]);

        private static bool Allowed(CheckUserInputEvent handlers) =>
            handlers == null || handlers.GetInvocationList().Cast<CheckUserInputEvent>().All(handler => handler());

        /// <summary>Inserts or updates the selected record and its detail rows; false when a handler refused.</summary>
        public bool Save()
        {
            if (SelectedRecords.RecordCount == 0 || !Allowed(CheckUserInput))
                return false;
            DbDataRecord record = SelectedRecords.GetRecord(0);
            bool inserting = record.Row.RowState == DataRowState.Added;
            if (!inserting && !Allowed(BeforeUpdate))
                return false;
            Write(record.Row);
            foreach (DataRelation relation in record.Row.Table.ChildRelations)
                foreach (DataRow child in relation.ChildTable.Rows)
                    Write(child);
            (inserting ? AfterInsert : AfterUpdate)?.Invoke(record);
            return true;
        }

        public bool Delete()
        {
            if (SelectedRecords.RecordCount == 0 || !Allowed(BeforeDelete))
                return false;
            DataRow row = SelectedRecords.GetRecord(0).Row;
            row.Delete();
            Write(row);
            return true;
        }

        /// <summary>Writes one row's change: an insert (id from the table's sequence), an update of
        /// the edited fields, or a delete.</summary>
        private static void Write(DataRow row)
        {
            string table = row.Table.TableName;
            List<DataColumn> columns = row.Table.Columns.Cast<DataColumn>().ToList();
            string sql;
            switch (row.RowState)
            {
                case DataRowState.Added:
                    if (row["id"] is DBNull)
                        row["id"] = Globals.Server.SelectNextval(Globals.DbAlias, table);
                    columns = columns.Where(c => !(row[c] is DBNull)).ToList();
                    sql = string.Format("insert into {0} ({1}) values ({2})", table, string.Join(", ", columns),
                        string.Join(", ", columns.Select((c, i) => "@p" + i)));
                    break;
                case DataRowState.Modified:
                    columns = columns.Where(c => !Equals(row[c, DataRowVersion.Original], row[c])).ToList();
                    sql = string.Format("update {0} set {1} where id = @p{2}", table,
                        string.Join(", ", columns.Select((c, i) => c + " = @p" + i)), columns.Count);
                    break;
                case DataRowState.Deleted:
                    DbServer.Run(Globals.DbAlias, "delete from " + table + " where id = @p0", command => command.ExecuteNonQuery(),
                        row["id", DataRowVersion.Original]);
                    return;
                default:
                    return;
            }
            if (columns.Count > 0)
                DbServer.Run(Globals.DbAlias, sql, command => command.ExecuteNonQuery(),
                    columns.Select(c => row[c]).Concat(new[] { row["id"] }).ToArray());
        }
    }

    /// <summary>A record form: a grid of the table, the form's editors, New / Save / Delete, all on the
    /// first page of tabControl. Plug-ins are handed the form once its controls exist.</summary>
    public class FormBase : Form
    {
        public readonly DbController dbController = new DbController();

        public event SelectionChangedEvent SelectionChanged;

        private readonly string table;
        private readonly string detail;
        private readonly DbTextEdit[] editors;
        private readonly DataGridView grid = new DataGridView
        {
            Name = "grid", Dock = DockStyle.Top, Height = 180, ReadOnly = true, AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
        };
        private readonly DataGridView detailGrid = new DataGridView { Name = "detailGrid", Size = new Size(450, 120) };
        private DataRow selected;
        private bool loading;

        protected static DbTextEdit Edit(string field, string name = null) =>
            new DbTextEdit { DataField = field, Name = name ?? "ed_" + field, Width = 250 };

        protected FormBase(string title, string table, string detail, params DbTextEdit[] editors)
        {
            this.table = table;
            this.detail = detail;
            this.editors = editors;
            Text = title;
            Size = new Size(820, 620);
            var tabControl = new TabControl { Name = "tabControl", Dock = DockStyle.Fill };
            var page = new TabPage(title) { Name = "tpMain" };
            int y = 190;
            foreach (DbTextEdit editor in editors)
            {
                page.Controls.Add(new Label { Text = editor.DataField, Location = new Point(10, y + 3), AutoSize = true });
                editor.Location = new Point(220, y);
                page.Controls.Add(editor);
                y += 28;
            }
            if (detail != null)
            {
                page.Controls.Add(new Label { Text = detail, Location = new Point(10, y + 3), AutoSize = true });
                detailGrid.Location = new Point(220, y);
                page.Controls.Add(detailGrid);
            }
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            AddButton(buttons, "btnNew", "New", NewRecord);
            AddButton(buttons, "btnSave", "Save", Save);
            AddButton(buttons, "btnDelete", "Delete", Delete);
            page.Controls.Add(grid);
            page.Controls.Add(buttons);
            tabControl.TabPages.Add(page);
            Controls.Add(tabControl);
            grid.SelectionChanged += (s, e) =>
            {
                if (!loading && grid.CurrentRow?.DataBoundItem is DataRowView view && view.Row != selected)
                    SelectRecord(view.Row);
            };
            PluginManager.Current?.FormBaseInitialized(this);
        }

        private static void AddButton(Control panel, string name, string text, Action click)
        {
            var button = new Button { Name = name, Text = text };
            button.Click += (s, e) => click();
            panel.Controls.Add(button);
        }

        /// <summary>Makes a <typeparamref name="T"/> and moves its tab page of that name into the
        /// form's tab control of that name.</summary>
        public static void InjectControl<T>(string tabPage, FormBase form, string tabControl) where T : Form, new()
        {
            var page = (TabPage)new T().Controls.Find(tabPage, true)[0];
            ((TabControl)form.Controls.Find(tabControl, true)[0]).TabPages.Add(page);
        }

        protected override void OnLoad(EventArgs e)
        {
            Reload(0);
            base.OnLoad(e);
        }

        private void Reload(int id)
        {
            loading = true;
            var data = new DataSet { Locale = CultureInfo.InvariantCulture };
            data.Tables.Add(Globals.SelectDataTable("select * from " + table + " order by id"));
            data.Tables[0].TableName = table;
            if (detail != null)
            {
                data.Tables.Add(Globals.SelectDataTable("select * from " + detail + " order by id"));
                data.Tables[1].TableName = detail;
                data.Relations.Add(detail, data.Tables[0].Columns["id"], data.Tables[1].Columns[table + "_id"], false);
                data.Tables[1].TableNewRow += (s, e) => e.Row[table + "_id"] = selected["id"];
                detailGrid.DataSource = data.Tables[1];
            }
            grid.DataSource = data.Tables[0];
            DataRow[] rows = data.Tables[0].Select();
            DataRow row = rows.FirstOrDefault(r => SafeConvert.ToInt32(r["id"]) == id) ?? rows.FirstOrDefault();
            foreach (DataGridViewRow gridRow in grid.Rows)
                if ((gridRow.DataBoundItem as DataRowView)?.Row == row)
                    grid.CurrentCell = gridRow.Cells[0];
            loading = false;
            SelectRecord(row);
        }

        private void SelectRecord(DataRow row)
        {
            selected = row;
            dbController.SelectedRecords = new DbDataTable(row == null ? new DataRow[0] : new[] { row });
            foreach (DbTextEdit editor in editors)
                editor.Text = row == null ? "" : SafeConvert.ToString(row[editor.DataField]);
            SelectionChanged?.Invoke();
        }

        private void NewRecord()
        {
            DataTable records = (DataTable)grid.DataSource;
            DataRow row = records.NewRow();
            loading = true;
            records.Rows.Add(row);
            loading = false;
            SelectRecord(row);
        }

        /// <summary>Copies the editors into the selected record and saves it.</summary>
        private void Save()
        {
            if (selected == null)
                return;
            foreach (DbTextEdit editor in editors)
                selected[editor.DataField] = editor.Text == "" ? (object)DBNull.Value : editor.Text;
            if (dbController.Save())
                Reload(SafeConvert.ToInt32(selected["id"]));
        }

        private void Delete()
        {
            if (selected != null && (selected.RowState == DataRowState.Added || dbController.Delete()))
                Reload(0);
        }
    }

    public class VatsForm : FormBase
    {
        public VatsForm() : base("VAT rates", "vats", null, Edit("description"), Edit("vat_percent")) { }
    }

    public class ShopsForm : FormBase
    {
        public ShopsForm() : base("Shops", "shops", null, Edit("description"), Edit("vat_number", "edCustVat")) { }
    }

    public class TillsForm : FormBase
    {
        public TillsForm() : base("Tills", "tills", null, Edit("description")) { }
    }

    public class PaymentsForm : FormBase
    {
        public PaymentsForm() : base("Payments", "payments", null,
            Edit("code"), Edit("description"), Edit("payment_type"), Edit("payment_use_mode")) { }
    }

    public class SystemParametersForm : FormBase
    {
        public SystemParametersForm() : base("System parameters", "system_parameters", "sysparam_rounded_payments",
            Edit("pay_difference_article_id"), Edit("pay_round_factor")) { }
    }

    public class TransactionsForm : FormBase
    {
        public TransactionsForm() : base("Transactions", "transactions", null, Edit("description")) { }
    }

    /// <summary>The main window: a button for each form, and one that lists the keyboard's key types.</summary>
    public class MainForm : Form
    {
        public MainForm(PluginManager pluginManager)
        {
            Text = "QUAVORIX Admin";
            Size = new Size(320, 330);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            var forms = new Dictionary<string, Func<Form>>
            {
                { "VAT rates", () => new VatsForm() }, { "Shops", () => new ShopsForm() }, { "Tills", () => new TillsForm() },
                { "Payments", () => new PaymentsForm() }, { "System parameters", () => new SystemParametersForm() },
                { "Transactions", () => new TransactionsForm() }, { "Keyboard key types", () => KeyTypesForm(pluginManager) }
            };
            foreach (var form in forms)
            {
                var button = new Button { Text = form.Key, Width = 280 };
                button.Click += (s, e) => form.Value().Show();
                panel.Controls.Add(button);
            }
            Controls.Add(panel);
        }

        private static Form KeyTypesForm(PluginManager pluginManager)
        {
            var list = new ListBox { Dock = DockStyle.Fill };
            foreach (var key in pluginManager.DefineKeyboard())
                list.Items.Add(key.Code + "  " + key.Description);
            var form = new Form { Text = "Keyboard key types", Size = new Size(400, 300) };
            form.Controls.Add(list);
            return form;
        }
    }
}
