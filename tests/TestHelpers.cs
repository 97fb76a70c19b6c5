using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using SqlServerStandIn;

namespace Tests
{
    /// <summary>What the tests share: the program started, its culture, SQL on the year database, the event pump, a control found by name, the
    /// dialogs a user answers.</summary>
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
                { "DataFolder", dataFolder }, { "ComDatabase", company }, { "CurDatabase", curDatabase }, { "CompanyName", company }, { "CompState", "GUJARAT" },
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

        // A row's values as text, joined with "|".
        public static string Joined(DataRow row)
        {
            return string.Join("|", row.ItemArray.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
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

        // A click on the item of that text in a menu of frmMain.
        public static void ClickMenu(ToolStripMenuItem menu, string text)
        {
            menu.DropDownItems.OfType<ToolStripMenuItem>().Single(item => item.Text == text).PerformClick();
        }

        // A frmNavigation form in a user's hands: a click on a toolbar button, a field by name, and
        // text typed into a field (focused first; with pumpOnFocus its Enter handlers run first).
        public static (Action<string> click, Func<string, Control> field, Action<string, string> type) Toolbar(Form form, bool pumpOnFocus = false)
        {
            BindingNavigator bar = form.Controls.OfType<BindingNavigator>().Single();
            Func<string, Control> field = name => form.Controls[name];
            return (name => { bar.Items[name].PerformClick(); Pump(); }, field, (name, text) =>
            {
                field(name).Focus();
                if (pumpOnFocus) Pump();
                field(name).Text = text;
                Pump();
            });
        }

        // Types text into a cell of the grid's first row and leaves it for the next.
        public static void EnterCell(DataGridView grid, string column, string text, string next, int row = 0)
        {
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            Pump();
            grid.CurrentCell = grid.Rows[row].Cells[next];
            Pump();
        }

        // The click on the menu, and the events it sets off.
        public static void OpenFromMenu(ToolStripMenuItem menu, string text)
        {
            ClickMenu(menu, text);
            Pump();
        }

        // Mono's message box and the text it shows.
        public static bool IsMessageBox(Form dialog)
        {
            return dialog.GetType().Name == "MessageBoxForm";
        }

        public static string MessageText(Form dialog)
        {
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text != null ? (string)text.GetValue(dialog) : dialog.Text;
        }

        // A user at the screen, started: every 50 ms each open form is handed to answer.
        public static System.Windows.Forms.Timer Answering(Action<Form> answer)
        {
            System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 50 };
            user.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList()) answer(dialog);
            };
            user.Start();
            return user;
        }

        // A user who reads each message box into messages and closes it.
        public static System.Windows.Forms.Timer ReadingMessages(List<string> messages)
        {
            return Answering(dialog =>
            {
                if (!IsMessageBox(dialog)) return;
                messages.Add(MessageText(dialog));
                dialog.Close();
            });
        }

        // In a selection list, chooses the rows which holds for and closes it.
        public static void Choose(Form dialog, Func<DataRowView, bool> which)
        {
            DataGridView list = dialog.Controls.OfType<DataGridView>().Single();
            ((frmSelectionList)dialog).Result = list.Rows.Cast<DataGridViewRow>().Select(row => (DataRowView)row.DataBoundItem).Where(which).ToList();
            dialog.Close();
        }

        /// <summary>
        /// The user at the screen: message boxes are read and closed; in a list the rows named in
        /// Pick are ticked (a list with ticks) or chosen.
        /// </summary>
        public class User : IDisposable
        {
            public readonly List<string> Messages = new List<string>();
            public string[] Pick = new string[0];
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public User()
            {
                timer.Tick += (sender, e) => Answer();
                timer.Start();
            }

            void Answer()
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (IsMessageBox(dialog))
                    {
                        Messages.Add(MessageText(dialog));
                        dialog.Close();
                    }
                    else if (dialog is frmSelectionList)
                    {
                        DataGridView list = dialog.Controls.OfType<DataGridView>().Single();
                        List<DataRowView> rows = list.Rows.Cast<DataGridViewRow>().Select(row => (DataRowView)row.DataBoundItem)
                            .Where(row => row.Row.ItemArray.Any(v => Pick.Contains(v.Tostring()))).ToList();
                        if (rows.Count == 0) continue;
                        if (rows[0].Row.Table.Columns.Contains("ColChk"))
                            foreach (DataRowView row in rows) row["ColChk"] = 1;
                        ((frmSelectionList)dialog).Result = rows;
                        dialog.Close();
                    }
                }
            }

            public void Dispose()
            {
                timer.Stop();
            }
        }
    }
}
