using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using SqlServerStandIn;

namespace Liabrary
{
    /// <summary>
    /// The forms' way to the data: raw T-SQL over the one shared connection of the program
    /// (SqlServerConnection.Current), so a USE lasts from one call to the next.
    /// </summary>
    public static partial class BaseClass
    {
        /// <summary>
        /// Runs the statement and fills the table with its result: the old rows go (the forms
        /// refill their record lists with it after every save), missing columns are added in the
        /// result's types, and the table keeps its name. A statement without a result set only runs.
        /// Values of new SQL come as parameters ("@name" → value).
        /// </summary>
        public static void FillTable(DataTable table, string sql, IDictionary<string, object> parameters = null)
        {
            DataTable result = SqlServerConnection.Current.Execute(sql, parameters);
            table.Clear();
            foreach (DataColumn column in result.Columns)
            {
                if (!table.Columns.Contains(column.ColumnName))
                    table.Columns.Add(column.ColumnName, column.DataType);
            }
            table.BeginLoadData();
            foreach (DataRow source in result.Rows)
            {
                DataRow row = table.NewRow();
                foreach (DataColumn column in result.Columns)
                    row[column.ColumnName] = source[column];
                table.Rows.Add(row);
                row.AcceptChanges();
            }
            table.EndLoadData();
        }

        public static void ExecuteSQL(string sql)
        {
            SqlServerConnection.Current.Execute(sql);
        }

        /// <summary>
        /// A value as SQL literal text, valid for the stand-in and for MySQL: "C" text in quotes
        /// with ' doubled; "D" a date 'yyyy-MM-dd HH:mm:ss' (NULL when the text is no date);
        /// "N" a number (0 when empty).
        /// </summary>
        public static string v2c(string value, string type)
        {
            value = value ?? "";
            switch (type)
            {
                case "D":
                    DateTime date = value.ToDateTime();
                    return date == DateTime.MinValue ? "NULL" : "'" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                case "N":
                    return value.ToDouble().ToString(CultureInfo.InvariantCulture);
                default:
                    return "'" + value.Replace("'", "''") + "'";
            }
        }

        public static string ReplaceString(string source, string find, string replacement)
        {
            return source.Replace(find, replacement);
        }
    }
}
