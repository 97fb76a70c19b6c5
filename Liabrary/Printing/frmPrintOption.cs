/*
 * Builds a print dialog in code: the constructor seeds the boxes, the copy counter and an optional
 * book list from its arguments, then adds one button per action. Every button, and Escape, goes
 * through Choose, which copies the edited values into the public fields, sets Tag to the action
 * and closes. The constructor parameters shadow the fields, so until Choose runs, every public
 * field except nBookId keeps its default.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Asks what to print: the number range, series, tax type, copies and (with a book filter) the
    /// book. Tag holds the action chosen: Print, Preview, PDF, Mail, eInvoice (sale and sale
    /// return only), Cancel, or "" when closed.
    /// </summary>
    public class frmPrintOption : BaseForm
    {
        public int nFInvNo, nTInvNo, nCopy, nBookId, nAccId, nAgentId, nAcGrpId;
        public string cInvChr, cTaxType, BillNoStr = "";
        public DateTime? FDate, TDate;

        readonly TextBox txtFInvNo = new TextBox(), txtTInvNo = new TextBox(), txtInvChr = new TextBox(), txtTaxType = new TextBox();
        readonly NumericUpDown numCopy = new NumericUpDown { Minimum = 1, Maximum = 99 };
        readonly ComboBox cboBookId = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public frmPrintOption(object sender, int nFInvNo, int nTInvNo, string cInvChr, string cTaxType, int nCopy, int nBookId = 0, string whereStr = "")
        {
            Text = "Print";
            Tag = "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            KeyPreview = true;
            ClientSize = new Size(420, 230);

            txtFInvNo.Text = nFInvNo.ToString();
            txtTInvNo.Text = nTInvNo.ToString();
            txtInvChr.Text = cInvChr;
            txtTaxType.Text = cTaxType;
            // The value is clamped because NumericUpDown throws outside Minimum..Maximum; 0
            // becomes 1 and 150 becomes 99.
            numCopy.Value = Math.Max(1, Math.Min(99, nCopy));
            AddField("From No :", txtFInvNo, 12);
            AddField("To No :", txtTInvNo, 40);
            AddField("Series :", txtInvChr, 68);
            AddField("Tax Type :", txtTaxType, 96);
            AddField("Copies :", numCopy, 124);
            // whereStr is appended as is after the FROM clause, so it must carry its own Where
            // keyword.
            if (whereStr != "")
            {
                DataTable books = new DataTable();
                BaseClass.FillTable(books, "Select AccMst.AccId, AccMst.AccName From " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst " + whereStr + " Order By AccMst.AccName");
                cboBookId.DisplayMember = "AccName";
                cboBookId.ValueMember = "AccId";
                cboBookId.DataSource = books;
                AddField("Book :", cboBookId, 152);
                // The stored book is selected once the form is shown, after the bound list is in
                // place.
                Shown += (s, e) => cboBookId.SelectedValue = nBookId;
            }
            this.nBookId = nBookId;

            // The owner form comes from a menu item's strip or from a control; any other sender
            // gives null and hides eInvoice.
            Form owner = sender is ToolStripItem && ((ToolStripItem)sender).Owner != null ? ((ToolStripItem)sender).Owner.FindForm()
                       : sender is Control ? ((Control)sender).FindForm() : null;
            bool eInvoice = owner != null && (owner.Name == "frmSaleMst" || owner.Name == "frmSaleRtnMst");
            // Buttons step 67 pixels apart: six buttons start at 12, 79, 146, 213, 280 and 347, so
            // the last ends at 409, inside the 420 width.
            int x = 12;
            foreach (string action in new[] { "Print", "Preview", "PDF", "Mail", "eInvoice", "Cancel" })
            {
                if (action == "eInvoice" && !eInvoice) continue;
                Button button = new Button { Text = action, Location = new Point(x, 190), Size = new Size(62, 28) };
                button.Click += (s, e) => Choose(action);
                Controls.Add(button);
                // Enter triggers Print.
                if (action == "Print") AcceptButton = button;
                x += 67;
            }
            // KeyPreview lets the form see Escape before the focused control does.
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Choose("Cancel"); };
        }

        void AddField(string caption, Control control, int y)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
            control.Location = new Point(100, y);
            control.Width = 200;
            Controls.Add(control);
        }

        void Choose(string action)
        {
            nFInvNo = txtFInvNo.Text.ToInt32();
            nTInvNo = txtTInvNo.Text.ToInt32();
            cInvChr = txtInvChr.Text.Trim();
            cTaxType = txtTaxType.Text.Trim();
            nCopy = (int)numCopy.Value;
            // Without a book list, nBookId keeps the constructor's value.
            if (cboBookId.DataSource != null) nBookId = cboBookId.SelectedValue.ToInt32();
            Tag = action;
            Close();
        }
    }
}
