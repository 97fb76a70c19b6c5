// Mail with a stand-in for the mail server: SmtpClient delivers into the pickup folder Mail of the
// output folder, one .eml file per message.
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Mails each document of a print table (one per key value) to the eMail of its party, with the
    /// filled template as a PDF, and lists how each went. Mail goes through SmtpClient into the
    /// pickup folder Mail of the output folder.
    /// </summary>
    public class frmeMailStatus : BaseForm
    {
        readonly DataTable table;
        readonly string file, keyField;
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public frmeMailStatus(DataTable table, string file, string keyField)
        {
            this.table = table;
            this.file = file;
            this.keyField = keyField;
            Text = "e-Mail Status";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 260);
            grid.Columns.Add("Key", keyField);
            grid.Columns.Add("Party", "Party");
            grid.Columns.Add("eMail", "e-Mail");
            grid.Columns.Add("Status", "Status");
            Controls.Add(grid);
            Shown += (s, e) => SendAll();
        }

        /// <summary>Sends one message per document and writes its status in the list.</summary>
        void SendAll()
        {
            string folder = Path.Combine(PrintExcelFile.OutputFolder, "Mail");
            Directory.CreateDirectory(folder);
            SmtpClient client = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = folder };
            // The company's address sends; a company without one sends from a local address.
            string from = GlobalVars.gcCompEmail.Trim() != "" ? GlobalVars.gcCompEmail.Trim() : "mail@localhost";
            string title = Path.GetFileNameWithoutExtension(file);
            if (table.Rows.Count == 0) grid.Rows.Add("", "", "", "Record Not Found");
            foreach (IGrouping<string, DataRow> document in table.Rows.Cast<DataRow>().GroupBy(r => r[keyField].Tostring()))
            {
                DataRow first = document.First();
                string to = table.Columns.Contains("eMail") ? first["eMail"].Tostring().Trim() : "";
                int index = grid.Rows.Add(document.Key, table.Columns.Contains("AccName") ? first["AccName"].Tostring() : "", to, "Sending");
                Application.DoEvents();
                if (to == "")
                {
                    grid.Rows[index].Cells["Status"].Value = "No e-mail address";
                    continue;
                }
                DataTable rows = table.Clone();
                foreach (DataRow row in document) rows.ImportRow(row);
                string work = Path.Combine(Path.GetTempPath(), "coldstore-mail-" + System.Guid.NewGuid().ToString("N"));
                string pdf = PrintExcelFile.MakePdf(PrintExcelFile.Fill(rows, file, keyField, 1), work, title + " " + document.Key);
                using (MailMessage message = new MailMessage(from, to, GlobalVars.gcCompName + " - " + title, "Please find the document attached.\r\n\r\n" + GlobalVars.gcCompName))
                {
                    message.Attachments.Add(new Attachment(pdf));
                    client.Send(message);
                }
                Directory.Delete(work, true);
                grid.Rows[index].Cells["Status"].Value = "Sent";
            }
        }
    }
}
