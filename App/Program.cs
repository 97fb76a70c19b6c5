using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using Transaction;

namespace App
{
    public static class Program
    {
        /// <summary>
        /// The start: sets the dd/MM/yyyy culture the forms format and parse dates with,
        /// opens the databases named in App.config and shows the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            CultureInfo culture = new CultureInfo("en-IN");
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            culture.DateTimeFormat.DateSeparator = "/";
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            Start(ConfigurationManager.AppSettings, AppDomain.CurrentDomain.BaseDirectory);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(GlobalVars.gcCompName));
        }

        /// <summary>
        /// Opens the data folder of the settings (relative to <paramref name="programFolder"/>),
        /// creates the company and year databases on first start with the transaction module's
        /// tables, and sets GlobalVars from the company row.
        /// </summary>
        public static void Start(NameValueCollection settings, string programFolder)
        {
            string dataFolder = Path.Combine(programFolder, settings["DataFolder"]);
            Host.Start(dataFolder, settings["ComDatabase"], settings["CurDatabase"], settings["NextYrDatabase"] ?? "", settings["CompanyName"], settings["CompState"] ?? "", settings["FirmType"] ?? "",
                       DateTime.ParseExact(settings["FyStartDate"], "dd/MM/yyyy", CultureInfo.InvariantCulture),
                       int.Parse(settings["UserId"]), settings["UserName"], new ProjectClass());
        }
    }
}
