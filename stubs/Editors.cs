// Stand-in of DevExpress.XtraEditors and of the host program's data editors and message box: plain
// Windows Forms controls with the members the plug-in calls. See README.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QUAVORIX.Admin;
using QUAVORIX.DbHelper;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
    }

    public class CheckEdit : CheckBox
    {
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }

    /// <summary>A date that may be empty: the check box beside it says whether there is one.</summary>
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            ShowCheckBox = true;
            Checked = false;
        }
    }

    public class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
        }
    }
}

namespace QUAVORIX.Admin.Components
{
    /// <summary>A text editor; with a data field, the host form shows and saves that field.</summary>
    public class DbTextEdit : TextEdit
    {
        public string DataField { get; set; }
    }

    public class DbCheckEdit : CheckEdit
    {
    }

    /// <summary>A list of values, each shown by its text.</summary>
    public class DbComboBox : ComboBoxEdit
    {
        private class Item
        {
            public object Value;
            public string Text;

            public override string ToString() => Text;
        }

        public void AddItem(object value, string text)
        {
            Items.Add(new Item { Value = value, Text = text });
        }

        /// <summary>The selected item's value, or DBNull; null, DBNull or an unknown value selects nothing.</summary>
        public virtual object DbValue
        {
            get => SelectedItem is Item item ? item.Value : DBNull.Value;
            set => SelectedItem = Items.Cast<Item>().FirstOrDefault(i => value != null && !(value is DBNull)
                && SafeConvert.ToString(i.Value) == SafeConvert.ToString(value));
        }

        public override string Text
        {
            get => base.Text;
            set
            {
                if (string.IsNullOrEmpty(value))
                    SelectedIndex = -1;
                else
                    base.Text = value;
            }
        }
    }

    /// <summary>A combo filled from a query. The value asked for is kept through Clear and
    /// FillComboBox: it is selected whenever the list holds it.</summary>
    public class DbSearchComboBox : DbComboBox
    {
        private object wanted = DBNull.Value;

        public string[] ComboFillSql { get; set; }

        public override object DbValue
        {
            get => base.DbValue;
            set => base.DbValue = wanted = value;
        }

        public override string Text
        {
            set
            {
                if (string.IsNullOrEmpty(value))
                    wanted = DBNull.Value;
                base.Text = value;
            }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            wanted = base.DbValue;
            base.OnSelectionChangeCommitted(e);
        }

        public void Clear()
        {
            Items.Clear();
        }

        /// <summary>Fills the items from the first query: the id, then the other columns as text.</summary>
        public void FillComboBox()
        {
            Items.Clear();
            foreach (System.Data.DataRow row in Globals.SelectDataTable(ComboFillSql[0]).Rows)
                AddItem(row[0], string.Join(" ", row.ItemArray.Skip(1).Select(SafeConvert.ToString)));
            base.DbValue = wanted;
        }
    }

    /// <summary>A date, DBNull when empty.</summary>
    public class DbDateEdit : DateEdit
    {
        public object DbValue
        {
            get => Checked ? (object)Value.Date : DBNull.Value;
            set
            {
                Checked = value != null && !(value is DBNull);
                if (Checked)
                    Value = (DateTime)value;
            }
        }
    }

    /// <summary>A duration in seconds, shown as a time.</summary>
    public class DbTimeEdit : TimeEdit
    {
        public object DbValue
        {
            get => (int)Value.TimeOfDay.TotalSeconds;
            set => Value = DateTime.Today.AddSeconds(SafeConvert.ToInt32(value));
        }
    }

    public static class QUAVORIXMessageBox
    {
        /// <summary>When set, Show keeps the text and shows no modal box (for tests).</summary>
        public static bool Silent;

        public static string LastText;

        public static DialogResult Show(string text) => Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            LastText = text;
            return Silent ? DialogResult.OK : MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
