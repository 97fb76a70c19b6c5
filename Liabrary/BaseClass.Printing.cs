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

        /// <summary>Lists a new template file for the form and menu (F8) and returns its path.</summary>
        internal static string AddTemplate(string formName, string menuName)
        {
            string name = formName + "-" + menuName;
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            DataSet templates = ReadTemplates();
            string fileName = name + ".xlsx";
            for (int n = 2; File.Exists(Path.Combine(TemplateFolder, fileName)) || templates.Tables[0].Select("FileName = '" + fileName.Replace("'", "''") + "'").Length > 0; n++)
                fileName = name + " " + n + ".xlsx";
            templates.Tables[0].Rows.Add(formName, menuName, fileName, 0, "");
            Directory.CreateDirectory(TemplateFolder);
            templates.WriteXml(Path.Combine(TemplateFolder, "Templates.xml"));
            return Path.Combine(TemplateFolder, fileName);
        }

        /// <summary>
        /// The path of the template to print with: the form and menu's only one, or the one the user
        /// picks from several ("" when the choice is cancelled); none when no template is listed.
        /// </summary>
        public static PrintFileList GetPrintFileName(object sender, string formName, string menuName, int n1, int n2)
        {
            PrintFileList files = new PrintFileList();
            foreach (DataRow row in TemplateRows(ReadTemplates(), formName, menuName))
                files.Add(Path.Combine(TemplateFolder, row["FileName"].Tostring()));
            if (files.Count == 0)
                MessageBox.Show("No print template for this form. Press F8 to make one.", "Alert Message!");
            if (files.Count < 2) return files;

            Form choose = new Form { Text = "Template", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent,
                                     MinimizeBox = false, MaximizeBox = false, ClientSize = new System.Drawing.Size(300, 160), KeyPreview = true };
            ListBox list = new ListBox { Dock = DockStyle.Fill };
            foreach (string file in files) list.Items.Add(Path.GetFileName(file));
            list.SelectedIndex = 0;
            list.DoubleClick += (s, e) => choose.DialogResult = DialogResult.OK;
            choose.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) choose.DialogResult = DialogResult.OK;
                if (e.KeyCode == Keys.Escape) choose.DialogResult = DialogResult.Cancel;
            };
            choose.Controls.Add(list);
            string chosen = choose.ShowDialog() == DialogResult.OK ? files[list.SelectedIndex] : "";
            return new PrintFileList { chosen };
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
