// Printing with stand-ins for devices: printers are folders of the output folder that receive
// the filled workbook, and PDF is made by LibreOffice (soffice, headless).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Liabrary
{
    /// <summary>
    /// Prints a document table through an .xlsx template whose cells hold #Column# placeholders.
    /// Printers are devices this program has none of: printing writes the filled workbook to the
    /// folder Printer\&lt;printer or Default&gt; of the output folder; Preview shows it on screen;
    /// PDF converts it with LibreOffice (soffice) into the folder PDF of the output folder.
    /// </summary>
    public static class PrintExcelFile
    {
        /// <summary>The output folder of the settings (OutputFolder), relative to the program.</summary>
        internal static string OutputFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["OutputFolder"] ?? "Output"); }
        }

        public static void OpenExcelPrint(DataTable table, string file, string keyField, bool preview, int copies, bool b6, string s7, string printer)
        {
            OpenExcelPrint(table, file, keyField, preview, copies, b6, s7, printer, true, false, false, false, false, "", "");
        }

        /// <summary>
        /// Fills the template once per value of <paramref name="keyField"/> (one sheet each) and
        /// previews, makes a PDF (named <paramref name="outputName"/>, else after the template) or
        /// prints <paramref name="copies"/> copies. The WhatsApp and signed variants make the plain
        /// PDF: WhatsApp is unlicensed and no signing device is here.
        /// </summary>
        public static void OpenExcelPrint(DataTable table, string file, string keyField, bool preview, int copies, bool b6, string s7, string printer,
                                          bool b9, bool pdf, bool pdfWhatsApp, bool pdfSign, bool pdfSignWhatsApp, string whatsAppNo, string outputName)
        {
            string name = outputName != "" ? outputName : Path.GetFileNameWithoutExtension(file);
            if (preview)
                Show(Fill(table, file, keyField, 1), name);
            else if (pdf || pdfWhatsApp || pdfSign || pdfSignWhatsApp)
                MakePdf(Fill(table, file, keyField, 1), Path.Combine(OutputFolder, "PDF"), name);
            else
                Print(Fill(table, file, keyField, copies), name, printer);
        }

        /// <summary>Prints the workbook: writes it to the folder Printer\&lt;printer or Default&gt; of the output folder.</summary>
        internal static void Print(XLWorkbook workbook, string name, string printer)
        {
            string folder = Path.Combine(OutputFolder, "Printer", printer != "" ? printer : "Default");
            Directory.CreateDirectory(folder);
            workbook.SaveAs(Path.Combine(folder, name + " " + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".xlsx"));
        }

        /// <summary>
        /// A workbook holding the template's first sheet once per document and copy. A template
        /// row repeats for each row of the document when one of its placeholders differs between
        /// those rows (the lines); other rows take the document's first row.
        /// </summary>
        internal static XLWorkbook Fill(DataTable table, string file, string keyField, int copies)
        {
            XLWorkbook result = new XLWorkbook();
            using (XLWorkbook template = new XLWorkbook(file))
            {
                foreach (IGrouping<string, DataRow> document in table.Rows.Cast<DataRow>().GroupBy(r => r[keyField].Tostring()))
                {
                    for (int copy = 1; copy <= Math.Max(copies, 1); copy++)
                    {
                        IXLWorksheet sheet = template.Worksheet(1).CopyTo(result, document.Key + (copy > 1 ? " (" + copy + ")" : ""));
                        FillSheet(sheet, document.ToList());
                    }
                }
            }
            return result;
        }

        static readonly Regex Placeholder = new Regex("#([^#]+)#");

        static void FillSheet(IXLWorksheet sheet, List<DataRow> rows)
        {
            DataColumnCollection columns = rows[0].Table.Columns;
            IXLRow last = sheet.LastRowUsed();
            for (int r = last == null ? 0 : last.RowNumber(); r >= 1; r--)
            {
                List<IXLCell> cells = sheet.Row(r).CellsUsed(c => !c.HasFormula && c.DataType == XLDataType.Text && Placeholder.IsMatch(c.GetString())).ToList();
                if (cells.Count == 0) continue;
                bool lines = cells.Any(c => Placeholder.Matches(c.GetString()).Cast<Match>()
                    .Any(m => columns.Contains(m.Groups[1].Value) && rows.Any(row => !row[m.Groups[1].Value].Equals(rows[0][m.Groups[1].Value]))));
                if (!lines)
                {
                    foreach (IXLCell cell in cells) FillCell(cell, rows[0]);
                    continue;
                }
                sheet.Row(r).InsertRowsBelow(rows.Count - 1);
                IXLRange line = sheet.Range(r, 1, r, sheet.Row(r).LastCellUsed().Address.ColumnNumber);
                for (int i = 1; i < rows.Count; i++) line.CopyTo(sheet.Cell(r + i, 1));
                for (int i = 0; i < rows.Count; i++)
                    foreach (IXLCell cell in cells) FillCell(sheet.Cell(r + i, cell.Address.ColumnNumber), rows[i]);
            }
        }

        /// <summary>A cell that is one placeholder takes the value in its type (a picture for an image); placeholders in other text take the value's text.</summary>
        static void FillCell(IXLCell cell, DataRow row)
        {
            string text = cell.GetString();
            Match whole = Placeholder.Match(text);
            if (whole.Value == text && row.Table.Columns.Contains(whole.Groups[1].Value))
            {
                object value = row[whole.Groups[1].Value];
                if (value is byte[])
                {
                    cell.SetValue("");
                    cell.Worksheet.AddPicture(new MemoryStream((byte[])value)).MoveTo(cell);
                }
                else if (value is DateTime) cell.SetValue((DateTime)value);
                else if (value is double || value is float || value is decimal || value is int || value is long || value is short) cell.SetValue(Convert.ToDouble(value));
                else cell.SetValue(value.Tostring());
                return;
            }
            cell.SetValue(Placeholder.Replace(text, m => row.Table.Columns.Contains(m.Groups[1].Value) ? row[m.Groups[1].Value].Tostring() : m.Value));
        }

        /// <summary>Converts the workbook to <paramref name="folder"/>\<paramref name="name"/>.pdf with LibreOffice and returns that path.</summary>
        internal static string MakePdf(XLWorkbook workbook, string folder, string name)
        {
            string work = Path.Combine(Path.GetTempPath(), "coldstore-pdf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            Directory.CreateDirectory(folder);
            string xlsx = Path.Combine(work, name + ".xlsx");
            workbook.SaveAs(xlsx);
            // A profile of its own, so a LibreOffice the user has open does not take the job.
            string profile = new Uri(Path.Combine(Path.GetTempPath(), "coldstore-libreoffice")).AbsoluteUri;
            ProcessStartInfo start = new ProcessStartInfo("soffice",
                "-env:UserInstallation=" + profile + " --headless --convert-to pdf --outdir \"" + folder + "\" \"" + xlsx + "\"")
            { UseShellExecute = false, CreateNoWindow = true };
            using (Process process = Process.Start(start)) process.WaitForExit();
            Directory.Delete(work, true);
            string pdf = Path.Combine(folder, name + ".pdf");
            if (!File.Exists(pdf)) throw new IOException("LibreOffice made no PDF of " + name);
            return pdf;
        }

        /// <summary>Shows the workbook's sheets on screen, one tab each.</summary>
        internal static void Show(XLWorkbook workbook, string title)
        {
            Form form = new Form { Text = "Preview - " + title, Size = new Size(900, 600), StartPosition = FormStartPosition.CenterScreen };
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (IXLWorksheet sheet in workbook.Worksheets)
            {
                DataGridView grid = new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersWidth = 50,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
                };
                IXLCell lastCell = sheet.LastCellUsed();
                int rowCount = lastCell == null ? 0 : sheet.LastRowUsed().RowNumber();
                int columnCount = lastCell == null ? 0 : sheet.LastColumnUsed().ColumnNumber();
                for (int c = 1; c <= columnCount; c++) grid.Columns.Add("C" + c, XLHelper.GetColumnLetterFromNumber(c));
                for (int r = 1; r <= rowCount; r++)
                {
                    object[] values = new object[columnCount];
                    for (int c = 1; c <= columnCount; c++) values[c - 1] = sheet.Cell(r, c).GetFormattedString();
                    grid.Rows[grid.Rows.Add(values)].HeaderCell.Value = r.ToString();
                }
                TabPage page = new TabPage(sheet.Name);
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
            form.Controls.Add(tabs);
            form.Show();
        }
    }
}
