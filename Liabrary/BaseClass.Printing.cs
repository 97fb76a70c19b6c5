using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SqlServerStandIn;

namespace Liabrary
{
    /// <summary>The templates of a form: callers take the list as List&lt;string&gt; or as string[].</summary>
    public class PrintFileList : List<string>
    {
        public static implicit operator string[](PrintFileList list)
        {
            return list.ToArray();
        }
    }

    public static partial class BaseClass
    {
        /// <summary>
        /// The print templates: .xlsx files in the Templates folder of the data folder, listed in its
        /// Templates.xml, one FormExcel row (FormName, MenuName, FileName, DefCopy, DefPrinter) each.
        /// F8 (ExcelReport) adds a row; DefCopy and DefPrinter are edited in the file.
        /// </summary>
        internal static string TemplateFolder
        {
            get { return Path.Combine(SqlServerConnection.Current.DataFolder, "Templates"); }
        }

        static DataSet ReadTemplates()
        {
            DataSet templates = new DataSet("Templates");
            DataTable table = templates.Tables.Add("FormExcel");
            table.Columns.Add("FormName");
            table.Columns.Add("MenuName");
            table.Columns.Add("FileName");
            table.Columns.Add("DefCopy", typeof(int));
            table.Columns.Add("DefPrinter");
            string file = Path.Combine(TemplateFolder, "Templates.xml");
            if (File.Exists(file)) templates.ReadXml(file, XmlReadMode.IgnoreSchema);
            return templates;
        }

        static DataRow[] TemplateRows(DataSet templates, string formName, string menuName)
        {
            return templates.Tables[0].Select("FormName = '" + formName.Replace("'", "''") + "' And MenuName = '" + menuName.Replace("'", "''") + "'");
        }

        /// <summary>The template of a form and menu that F8 writes, listed once; returns its path.</summary>
        internal static string AddTemplate(string formName, string menuName)
        {
            string fileName = formName + "-" + menuName + ".xlsx";
            foreach (char c in Path.GetInvalidFileNameChars()) fileName = fileName.Replace(c, '_');
            DataSet templates = ReadTemplates();
            bool listed = false;
            foreach (DataRow row in TemplateRows(templates, formName, menuName))
                listed = listed || row["FileName"].Tostring() == fileName;
            if (!listed)
            {
                templates.Tables[0].Rows.Add(formName, menuName, fileName, 0, "");
                Directory.CreateDirectory(TemplateFolder);
                templates.WriteXml(Path.Combine(TemplateFolder, "Templates.xml"));
            }
            return Path.Combine(TemplateFolder, fileName);
        }

        /// <summary>The paths of the templates listed for the form and menu, in list order.</summary>
        public static PrintFileList GetPrintFileName(object sender, string formName, string menuName, int n1, int n2)
        {
            PrintFileList files = new PrintFileList();
            foreach (DataRow row in TemplateRows(ReadTemplates(), formName, menuName))
                files.Add(Path.Combine(TemplateFolder, row["FileName"].Tostring()));
            if (files.Count == 0)
                MessageBox.Show("No print template for this form. Press F8 to make one.", "Alert Message!");
            return files;
        }

        /// <summary>The template's row (DefCopy, DefPrinter), or null.</summary>
        public static DataRow GetFormExcelRow(string formName, string menuName, string fileName)
        {
            foreach (DataRow row in TemplateRows(ReadTemplates(), formName, menuName))
                if (row["FileName"].Tostring() == Path.GetFileName(fileName)) return row;
            return null;
        }

        /// <summary>The base name of a document's PDF, e.g. "SALE-12A".</summary>
        public static string PDF_BillNoChr(string entry, string number, string suffix)
        {
            return entry + "-" + number + suffix;
        }

        /// <summary>
        /// The add text (mode 1) or the modify text, each #name# replaced by the text of the form's
        /// control of that name, e.g. "Challan #txtSerialNo# saved".
        /// </summary>
        public static string GetSMSMsg(int nAddEditMode, Form form, string addText, string modifyText)
        {
            string msg = nAddEditMode == 1 ? addText : modifyText;
            string name;
            while ((name = msg.Between("#", "#")) != "")
            {
                Control[] found = form.Controls.Find(name, true);
                msg = msg.Replace("#" + name + "#", found.Length > 0 ? found[0].Text.Trim() : "");
            }
            return msg;
        }
    }
}
