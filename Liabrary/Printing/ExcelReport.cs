using System.Windows.Forms;
using ClosedXML.Excel;

namespace Liabrary
{
    public enum enumAlign
    {
        Left,
        e_Center
    }

    /// <summary>
    /// F8's template builder: a new workbook the form writes its print table's #Column#
    /// placeholders into; Open saves it as a new template of the form in use (and its menu) and
    /// shows it.
    /// </summary>
    public class ExcelReport
    {
        readonly XLWorkbook workbook = new XLWorkbook();
        readonly IXLWorksheet sheet;

        public ExcelReport()
        {
            sheet = workbook.Worksheets.Add("Sheet1");
        }

        public ExcelReport(bool b1, string s2, int n3) : this()
        {
        }

        public void addData(int col, int row, string text)
        {
            sheet.Cell(row, col).SetValue(text);
        }

        public void addData(int col, int row, string text, object value, enumAlign align, string backColor, string foreColor, bool b8, bool b9,
                            int fontSize, string fontName, bool b12, bool b13, string s14, bool b15)
        {
            IXLCell cell = sheet.Cell(row, col);
            cell.SetValue(text);
            cell.Style.Alignment.Horizontal = align == enumAlign.e_Center ? XLAlignmentHorizontalValues.Center : XLAlignmentHorizontalValues.Left;
            cell.Style.Fill.BackgroundColor = XLColor.FromName(backColor);
            cell.Style.Font.FontColor = XLColor.FromName(foreColor);
            cell.Style.Font.FontSize = fontSize;
            cell.Style.Font.FontName = fontName;
        }

        public void Open()
        {
            // The form in use: the active one; Mono reports none without a window manager, so
            // then the main window's active child, or else the last data-entry form opened.
            Form form = Form.ActiveForm;
            if (form == null)
                foreach (Form open in Application.OpenForms)
                    if (open.IsMdiContainer || (open is frmNavigation && open.MdiParent == null)) form = open;
            if (form.IsMdiContainer) form = form.ActiveMdiChild;
            string file = BaseClass.AddTemplate(form.Name, form is frmNavigation ? ((frmNavigation)form).MenuName : "");
            workbook.SaveAs(file);
            PrintExcelFile.Show(workbook, file);
        }
    }
}
