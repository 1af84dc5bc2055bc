// Stand-in of the host program's data, helper, translation and front-end classes: the members the
// plug-in calls, doing their real work. See README.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using QUAVORIX.DbHelper;

namespace QUAVORIX.SharedData.DbData
{
    /// <summary>The records of a table as the host holds them in memory.</summary>
    public class DbDataTable
    {
        private readonly DataRow[] rows;

        public DbDataTable(IEnumerable<DataRow> rows)
        {
            this.rows = rows.ToArray();
        }

        public int RecordCount => rows.Length;

        public DbDataRecord GetRecord(int index) => new DbDataRecord(rows[index]);
    }

    /// <summary>A field's value as loaded from the database and as edited since.</summary>
    public class DbDataField
    {
        public object OriginalValue;
        public object NewValue;
    }

    /// <summary>One record; field names are case-insensitive.</summary>
    public class DbDataRecord
    {
        internal readonly DataRow Row;

        public DbDataRecord(DataRow row)
        {
            Row = row;
        }

        public object this[string name]
        {
            get => Row[name];
            set => Row[name] = value ?? DBNull.Value;
        }

        public int ID
        {
            get => SafeConvert.ToInt32(Row["id"]);
            set => Row["id"] = value;
        }

        public bool FieldPresent(string name) => Row.Table.Columns.Contains(name);

        public DbDataField GetField(string name) => new DbDataField
        {
            OriginalValue = Row.HasVersion(DataRowVersion.Original) ? Row[name, DataRowVersion.Original] : DBNull.Value,
            NewValue = Row[name]
        };

        /// <summary>The rows of detail table <paramref name="name"/> that belong to this record.</summary>
        public DbDataTable GetTable(string name) => new DbDataTable(Row.GetChildRows(name));
    }

    public static class DbCustomer
    {
        private const string OddValues = "BAKPLCQDREVOSFTGUHMINJWZYX";

        /// <summary>Partita IVA: 11 digits, the last one the check digit. Null when valid.</summary>
        public static string CheckItalianVatNumber(string vat)
        {
            vat = (vat ?? "").Trim();
            if (vat.Length != 11 || !vat.All(char.IsDigit))
                return "A VAT number has 11 digits";
            int sum = 0;
            for (int i = 0; i < 10; i++)
            {
                int d = vat[i] - '0';
                sum += i % 2 == 0 ? d : (d * 2 > 9 ? d * 2 - 9 : d * 2);
            }
            return (10 - sum % 10) % 10 == vat[10] - '0' ? null : "The VAT number's check digit does not match";
        }

        /// <summary>Codice fiscale: 16 characters with a check letter, or 11 digits checked as a
        /// partita IVA. Null when valid.</summary>
        public static string CheckItalianCF(string cf)
        {
            cf = (cf ?? "").Trim().ToUpperInvariant();
            if (cf.Length == 11)
                return CheckItalianVatNumber(cf);
            if (cf.Length != 16 || !cf.All(c => (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z')))
                return "A fiscal code has 16 letters and digits";
            int sum = 0;
            for (int i = 0; i < 15; i++)
            {
                int v = char.IsDigit(cf[i]) ? cf[i] - '0' : cf[i] - 'A';
                sum += i % 2 == 0 ? OddValues.IndexOf((char)('A' + v)) : v;
            }
            return cf[15] == 'A' + sum % 26 ? null : "The fiscal code's check letter does not match";
        }
    }
}

namespace QUAVORIX.DbHelper
{
    /// <summary>Conversions that give 0, false or "" for null, DBNull and text that does not parse.</summary>
    public static class SafeConvert
    {
        private static T Convert<T>(object value, Func<object, T> convert)
        {
            if (value == null || value is DBNull)
                return default(T);
            try
            {
                return convert(value);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return default(T);
            }
        }

        public static int ToInt32(object value) => Convert(value, v => System.Convert.ToInt32(v, CultureInfo.InvariantCulture));

        public static decimal ToDecimal(object value) => Convert(value, v => System.Convert.ToDecimal(v, CultureInfo.InvariantCulture));

        public static bool ToBoolean(object value) => Convert(value, v => System.Convert.ToBoolean(v, CultureInfo.InvariantCulture));

        public static string ToString(object value) => Convert(value, v => System.Convert.ToString(v, CultureInfo.InvariantCulture)) ?? "";
    }

    public static class SqlHelper
    {
        public static string Quote(string text) => "'" + (text ?? "").Replace("'", "''") + "'";

        public static string TO_DATE(DateTime date) =>
            string.Format(CultureInfo.InvariantCulture, "to_date('{0:yyyy-MM-dd}','YYYY-MM-DD')", date);
    }
}

namespace QUAVORIX.Translation
{
    public static class Trl
    {
        public static string T(string text, params object[] args) => args.Length > 0 ? string.Format(text, args) : text;
    }
}

namespace QUAVORIX.FrontEnd.DataClasses
{
    /// <summary>A function that a front-end key can be given.</summary>
    public class KeyType
    {
        public readonly int Code;
        public readonly string Description;

        public KeyType(string name, int code, string description, object parameter1, object parameter2, object parameter3)
        {
            Code = code;
            Description = description;
        }
    }

    public class ParametersList : List<KeyType>
    {
    }
}
