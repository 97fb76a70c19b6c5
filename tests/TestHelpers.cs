using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SqlServerStandIn;

namespace Tests
{
    /// <summary>What the tests share: SQL on the year database, the event pump, a control found by name.</summary>
    static class TestHelpers
    {
        public static DataTable Sql(string sql, params object[] nameValues)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            for (int i = 0; i < nameValues.Length; i += 2) parameters.Add((string)nameValues[i], nameValues[i + 1]);
            return SqlServerConnection.Current.Execute(sql, parameters);
        }

        public static int LastId(string table, string key)
        {
            return (int)Sql("SELECT max(" + key + ") Id FROM " + table).Rows[0]["Id"];
        }

        public static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
