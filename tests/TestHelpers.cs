using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SqlServerStandIn;

namespace Tests
{
    /// <summary>What the tests share: the program started, its culture, SQL on the year database, the event pump, a control found by name.</summary>
    static class TestHelpers
    {
        public static string NewDataFolder()
        {
            return Path.Combine(Path.GetTempPath(), "coldstore-tests-" + Guid.NewGuid().ToString("N"));
        }

        // Program.Start on that data folder, company and year, with the settings the program's config gives.
        public static void StartProgram(string dataFolder, string company, string curDatabase, string fyStartDate, string nextYrDatabase = null)
        {
            NameValueCollection settings = new NameValueCollection
            {
                { "DataFolder", dataFolder }, { "ComDatabase", company }, { "CurDatabase", curDatabase }, { "CompanyName", company },
                { "FyStartDate", fyStartDate }, { "UserId", "1" }, { "UserName", "ADMIN" }
            };
            if (nextYrDatabase != null) settings.Add("NextYrDatabase", nextYrDatabase);
            App.Program.Start(settings, AppDomain.CurrentDomain.BaseDirectory);
        }

        // The culture Program.Main gives the program's thread: Indian English, dates as dd/MM/yyyy.
        public static CultureInfo ProgramCulture()
        {
            CultureInfo culture = new CultureInfo("en-IN");
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            culture.DateTimeFormat.DateSeparator = "/";
            return culture;
        }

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
