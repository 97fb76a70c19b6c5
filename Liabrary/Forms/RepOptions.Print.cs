/*
 * Builds both outputs from the same three sources: the visible columns in grid order, the grid's
 * shown rows, and the title rows left after the address check. PreviewPages measures every cell at
 * 8 points and shrinks the font so the columns fit across when it can. It then cuts the columns
 * into bands that each fit a page and repeats all rows for every band, with the titles on the
 * first page only and the page numbers stamped last, once the total is known. The preview window
 * keeps the bitmaps until it closes, and PrintPages puts them into a workbook, one picture per
 * sheet. ExportRows writes the same rows as cells.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xceed.Grid;

namespace Liabrary
{
    /// <summary>
    /// Preview and Excel: the grid's rows as shown (sum rows and grand total included) under the title
    /// rows (the address line only with chkPrintAddress ticked). Preview draws landscape A4 pages into
    /// images (columns that don't fit across on further pages), so it needs no installed printer; its
    /// Print button sends those pages to the printer stand-in. Excel writes an .xlsx file to the output folder.
    /// </summary>
    public partial class RepOptions
    {
        /// <summary>
        /// The bitmaps are set to 100 dots per inch, so one unit is one pixel: pages of 1169 x 827
        /// pixels, 1089 wide inside the margins.
        /// </summary>
        private const int PageWidth = 1169, PageHeight = 827, PageMargin = 40;   // landscape A4 in 1/100 inch

        private List<Column> ShownColumns()
        {
            // Hidden columns are dropped, and the rest are ordered by VisibleIndex, as the grid
            // shows them.
            return gridControl1.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        private List<string[]> PrintedTitleRows()
        {
            // Index 1 is the address line, kept only when chkPrintAddress is ticked. For example,
            // company, address and period become company and period.
            return TitleRows.Where((row, i) => i != 1 || chkPrintAddress.Checked).ToList();
        }

        private static Font TitleFont(string[] row)
        {
            // The sixth field picks the style: any value other than "Bold" or "Italic" gives
            // regular. Fields 2 and 3 give the font name and size.
            FontStyle style = row[5] == "Bold" ? FontStyle.Bold : row[5] == "Italic" ? FontStyle.Italic : FontStyle.Regular;
            return new Font(row[1], (float)row[2].ToDouble(), style);
        }

        /// <summary>The pages of the shown rows, drawn at 100 dots per inch.</summary>
        private List<Bitmap> PreviewPages()
        {
            List<Column> columns = ShownColumns();
            List<ShownRow> rows = gridControl1.ShownRows.ToList();
            List<Bitmap> pages = new List<Bitmap>();
            // A 1 x 1 bitmap gives a Graphics used only for measuring text.
            using (Bitmap measure = new Bitmap(1, 1))
            using (Graphics mg = Graphics.FromImage(measure))
            {
                // Each column as wide as its widest text and a margin; the texts shrunk together when they
                // don't fit across (to 4 points at least, so that no text is cut).
                float size = 8;
                float[] widths;
                // Each width is the widest of the column's cell texts and its title, measured in
                // 8-point bold.
                using (Font font = new Font("Arial", size, FontStyle.Bold))
                    widths = columns.Select(c => rows.Select(r => gridControl1.GetCellText(r, c)).Concat(new[] { c.Title })
                                                     .Max(t => mg.MeasureString(t, font).Width)).ToArray();
                // The usable width, less 8 of padding per column, is divided by the natural total
                // and capped at 1. For example, 10 columns summing 1500 give (1089 - 80) / 1500 ≈
                // 0.67, and a font of about 5.4 points.
                float scale = Math.Min(1, (PageWidth - 2 * PageMargin - 8 * widths.Length) / Math.Max(1, widths.Sum()));
                // There is a floor of 4 points: a scale of 0.4 would give 3.2, so 4 is used, and
                // the columns then spill onto further bands.
                size = Math.Max(4, size * scale);
                // Widths scale with the font, plus 8 of padding. For example, 100 measured at 8
                // points, drawn at 6 points, becomes 75 + 8 = 83.
                widths = widths.Select(w => w * size / 8 + 8).ToArray();

                using (Font font = new Font("Arial", size))
                using (Font bold = new Font("Arial", size, FontStyle.Bold))
                {
                    // Rows are 4 taller than the bold font's line height.
                    float rowHeight = bold.GetHeight(mg) + 4;
                    // The index of the first column of the band being laid out.
                    int first = 0;
                    do
                    {
                        // The columns that fit across a page; the rest follow on further pages, the rows again.
                        int count = 1;
                        while (first + count < columns.Count && widths.Skip(first).Take(count + 1).Sum() <= PageWidth - 2 * PageMargin) count++;
                        // The loop above grows count while one more column still fits. Because it
                        // starts at 1, a column wider than the page still gets a band of its own.
                        // For example, widths 400, 400 and 400 within 1089 give a band of 2
                        // columns, then a band of 1.
                        count = Math.Min(count, columns.Count - first);
                        List<Column> band = columns.GetRange(first, count);
                        float[] bandWidths = widths.Skip(first).Take(count).ToArray();
                        // The next row to draw. It restarts at 0 for every band, so each band
                        // repeats all rows.
                        int next = 0;
                        // A do-while, so a band with no rows still gets one page with its column
                        // titles.
                        do
                        {
                            Bitmap page = new Bitmap(PageWidth, PageHeight);
                            // At 100 dots per inch the picture measures 11.69 x 8.27 inches when
                            // placed or printed.
                            page.SetResolution(100, 100);
                            using (Graphics g = Graphics.FromImage(page))
                            {
                                g.Clear(Color.White);
                                float y = PageMargin;
                                // Titles go only on the very first page, not on later pages or
                                // later bands.
                                if (pages.Count == 0)
                                    foreach (string[] title in PrintedTitleRows())
                                        using (Font titleFont = TitleFont(title))
                                        using (Brush brush = new SolidBrush(Color.FromName(title[3])))
                                        {
                                            SizeF text = g.MeasureString(title[0], titleFont);
                                            // The heading sits at the left margin when
                                            // chkPrintHeadLeft is ticked; otherwise it is centred
                                            // across the page.
                                            float x = chkPrintHeadLeft.Checked ? PageMargin : (PageWidth - text.Width) / 2;
                                            g.DrawString(title[0], titleFont, brush, x, y);
                                            y += text.Height + 2;
                                        }
                                y += 6;
                                // The column titles are repeated at the top of every page.
                                DrawRow(g, band, bandWidths, y, rowHeight, c => c.Title, bold, Color.Gainsboro);
                                y += rowHeight;
                                // A row is added while it ends above 827 - 40 - 20 = 767, which
                                // leaves the strip below free for the page number.
                                while (next < rows.Count && y + rowHeight <= PageHeight - PageMargin - 20)
                                {
                                    ShownRow row = rows[next++];
                                    // Data rows are drawn white and group sums in
                                    // SumRowGroupColorName; any other kind, such as the grand
                                    // total, is light gray.
                                    Color back = row.Kind == ShownRowKind.Data ? Color.White
                                               : row.Kind == ShownRowKind.GroupSum ? Color.FromName(SumRowGroupColorName) : Color.LightGray;
                                    DrawRow(g, band, bandWidths, y, rowHeight, c => gridControl1.GetCellText(row, c),
                                            row.Kind == ShownRowKind.Data ? font : bold, back);
                                    y += rowHeight;
                                }
                            }
                            pages.Add(page);
                        } while (next < rows.Count);
                        first += count;
                    } while (first < columns.Count);

                    // The numbers are stamped after all pages exist, because only then is the
                    // total known; for example, "Page 2 of 5" at the bottom right.
                    for (int i = 0; i < pages.Count; i++)
                        using (Graphics g = Graphics.FromImage(pages[i]))
                        {
                            string text = "Page " + (i + 1) + " of " + pages.Count;
                            g.DrawString(text, font, Brushes.Black, PageWidth - PageMargin - g.MeasureString(text, font).Width, PageHeight - PageMargin);
                        }
                }
            }
            return pages;
        }

        private void DrawRow(Graphics g, List<Column> columns, float[] widths, float y, float height,
                             Func<Column, string> text, Font font, Color back)
        {
            // The whole band width is filled with the background first, then each cell's text and
            // border are drawn over it.
            float x = PageMargin;
            using (Brush brush = new SolidBrush(back))
                g.FillRectangle(brush, x, y, widths.Sum(), height);
            for (int i = 0; i < columns.Count; i++)
            {
                RectangleF cell = new RectangleF(x, y, widths[i], height);
                // Each cell keeps its text on one line, ending it with an ellipsis when too long.
                using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter,
                                                                FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip })
                {
                    // Numbers to the right, as the grid shows them.
                    TypeCode type = Type.GetTypeCode(((System.Data.DataView)gridControl1.DataSource).Table.Columns[columns[i].Name].DataType);
                    // SByte through Decimal covers the integer, floating and decimal types of the
                    // bound table's column.
                    if (type >= TypeCode.SByte && type <= TypeCode.Decimal) format.Alignment = StringAlignment.Far;
                    // The cell is inset by 3 on each side, so the text clears the borders.
                    g.DrawString(text(columns[i]), font, Brushes.Black, RectangleF.Inflate(cell, -3, 0), format);
                }
                g.DrawRectangle(Pens.Gray, x, y, widths[i], height);
                x += widths[i];
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // The report must have been shown first, so that the grid has columns.
            if (gridControl1.Columns.Count == 0) { MessageBox.Show("Show the report first", Text); return; }
            List<Bitmap> pages = PreviewPages();
            // The preview window is modeless and owned by the report.
            Form preview = new Form { Text = "Preview - " + Text, Size = new Size(1000, 700), StartPosition = FormStartPosition.CenterScreen };
            Panel panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
            int top = 10;
            foreach (Bitmap page in pages)
            {
                // Each page is a picture at its own size, stacked 10 pixels below the one before
                // it.
                panel.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, top) });
                top += page.Height + 10;
            }
            ToolStrip tools = new ToolStrip();
            // Print uses the bitmaps already drawn; nothing is redrawn.
            tools.Items.Add("&Print", null, (s, a) => PrintPages(pages));
            tools.Items.Add(new ToolStripLabel(pages.Count + " page(s)"));
            tools.Items.Add("&Close", null, (s, a) => preview.Close());
            preview.Controls.Add(panel);
            preview.Controls.Add(tools);
            // The bitmaps live while the window is open, for scrolling and for Print, and are
            // disposed when it closes.
            preview.FormClosed += (s, a) => pages.ForEach(p => p.Dispose());
            preview.Show(this);
        }

        /// <summary>Prints the pages as the documents are printed (PrintExcelFile.Print): a workbook with a sheet per page holding its picture.</summary>
        private void PrintPages(List<Bitmap> pages)
        {
            using (XLWorkbook workbook = new XLWorkbook())
            {
                for (int i = 0; i < pages.Count; i++)
                {
                    // Each page is encoded as a PNG in memory and placed at cell A1 of its own
                    // sheet.
                    MemoryStream picture = new MemoryStream();
                    pages[i].Save(picture, ImageFormat.Png);
                    IXLWorksheet sheet = workbook.Worksheets.Add("Page " + (i + 1));
                    sheet.PageSetup.PageOrientation = XLPageOrientation.Landscape;
                    // Landscape, fitted to one page wide and one tall, so each sheet prints the
                    // whole picture on one sheet of paper.
                    sheet.PageSetup.FitToPages(1, 1);
                    sheet.AddPicture(picture).MoveTo(sheet.Cell(1, 1));
                }
                PrintExcelFile.Print(workbook, Text, "");
            }
        }

        /// <summary>Writes the title rows, the column titles and the rows as shown (numbers as numbers, sum rows in bold) to an .xlsx file in the output folder; returns its path.</summary>
        private string ExportRows()
        {
            List<Column> columns = ShownColumns();
            System.Data.DataTable table = ((System.Data.DataView)gridControl1.DataSource).Table;
            // The OutputFolder setting is taken under the program's base folder, with "Output"
            // when the setting is absent.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["OutputFolder"] ?? "Output");
            Directory.CreateDirectory(folder);
            // The form name plus a timestamp to the second, so exports made in different seconds
            // don't overwrite each other.
            string file = Path.Combine(folder, Name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx");
            using (XLWorkbook workbook = new XLWorkbook())
            {
                IXLWorksheet sheet = workbook.Worksheets.Add("Report");
                int r = 1;
                // The titles go in column A, one per row, leaving r on the row for the column
                // titles.
                foreach (string[] title in PrintedTitleRows()) sheet.Cell(r++, 1).SetValue(title[0]);
                for (int i = 0; i < columns.Count; i++) sheet.Cell(r, i + 1).SetValue(columns[i].Title).Style.Font.Bold = true;
                foreach (ShownRow row in gridControl1.ShownRows)
                {
                    r++;
                    for (int i = 0; i < columns.Count; i++)
                    {
                        string text = gridControl1.GetCellText(row, columns[i]);
                        TypeCode type = Type.GetTypeCode(table.Columns[columns[i].Name].DataType);
                        double number;
                        // A number column's cell text is stored as a double when it parses;
                        // otherwise the text is kept.
                        if (type >= TypeCode.SByte && type <= TypeCode.Decimal && double.TryParse(text, out number)) sheet.Cell(r, i + 1).SetValue(number);
                        else sheet.Cell(r, i + 1).SetValue(text);
                    }
                    // Sum and total rows are bold, as in the preview.
                    if (row.Kind != ShownRowKind.Data) sheet.Row(r).Style.Font.Bold = true;
                }
                // Widths are fitted from the column title row down, so long title lines in column
                // A don't widen it.
                sheet.Columns().AdjustToContents(PrintedTitleRows().Count + 1);
                workbook.SaveAs(file);
            }
            return file;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (gridControl1.Columns.Count == 0) { MessageBox.Show("Show the report first", Text); return; }
            // ExportRows writes the file before the message appears, and the message shows the
            // path.
            MessageBox.Show("Saved to " + ExportRows(), Text);
        }
    }
}
