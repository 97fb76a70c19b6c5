using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A text box for a date typed as dd/MM/yyyy. With a Mask it takes digits only and puts in the
    /// slashes itself; on validation a date typed without slashes (ddMMyy, ddMMyyyy) is written out
    /// in full, a wrong date is refused, an empty one is refused when Mendatory, and one outside
    /// the financial year is refused when FYValidating. CurrentDateTime puts today's date into an
    /// empty box when it is first shown. Enter moves to the next control.
    /// </summary>
    public class ZalverioMaskTextBox : TextBox
    {
        public string Mask { get; set; } = "";
        public InsertKeyMode InsertKeyMode { get; set; }
        public enumDataType DataType { get; set; }
        public string DisplayFormat { get; set; } = "";
        public bool CurrentDateTime { get; set; }
        public bool Mendatory { get; set; }
        public bool FYValidating { get; set; }

        public ZalverioMaskTextBox(IContainer container) { container.Add(this); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Mask != "") MaxLength = Mask.Length;
            if (CurrentDateTime && Text.Trim() == "") Text = DateTime.Now.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Mask != "" && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                if (char.IsDigit(e.KeyChar))
                {
                    string text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                    int caret = SelectionStart + 1;
                    // A slash follows the day and the month, as in the mask 00/00/0000.
                    if (caret < Mask.Length && Mask[caret] == '/' && (caret == text.Length || text[caret] != '/'))
                    {
                        text = text.Insert(caret, "/");
                        caret++;
                    }
                    if (text.Length <= Mask.Length)
                    {
                        Text = text;
                        SelectionStart = caret;
                    }
                }
                else if (e.KeyChar == '/' && SelectionStart < Mask.Length && Mask[SelectionStart] == '/')
                    e.Handled = false;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Return && !e.Handled && Focused)
            {
                e.SuppressKeyPress = true;
                Parent.SelectNextControl(this, true, true, true, true);
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            string text = Text.Trim();
            if (text.Replace("/", "").Trim() == "")
            {
                if (Mendatory)
                {
                    MessageBox.Show("Date can not be blank.", "Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
            }
            else
            {
                DateTime date;
                string digits = text.Replace("/", "");
                if (!text.Contains("/") && (digits.Length == 6 || digits.Length == 8))
                    text = digits.Substring(0, 2) + "/" + digits.Substring(2, 2) + "/" + digits.Substring(4);
                bool typed = DateTime.TryParseExact(text, new[] { "dd/MM/yyyy", "dd/MM/yy", "d/M/yyyy", "d/M/yy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
                if (!typed && !DateTime.TryParse(text, out date))
                {
                    MessageBox.Show("Invalid date.", "Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
                else if (FYValidating && (date.Date < GlobalVars.FyStartDate.Date || date.Date > GlobalVars.FyEndDate.Date))
                {
                    MessageBox.Show("Date must be within financial year.", "Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
                else if (typed && Text != date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture))
                    Text = date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            }
            base.OnValidating(e);
        }
    }

    public class AarkMaskTextBox : ZalverioMaskTextBox
    {
        public AarkMaskTextBox(IContainer container) : base(container) { }
    }
}
