/*
 * Keeps and lists the files attached to one transaction in a folder built from the data folder,
 * the entry, the code and the transaction id. The constructor fixes that folder once, lays out the
 * list and buttons, and fills the list; Add copies the picked files in and refills the list
 * through ListFiles, and Open joins the selected name to the folder and hands the path to the
 * operating system.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SqlServerStandIn;

namespace Liabrary
{
    /// <summary>
    /// The documents attached to one transaction: files kept in the data folder under
    /// Attach\entry\code\id. Add copies chosen files there; Open shows the selected one.
    /// </summary>
    public class frmAttachDocs : Form
    {
        private readonly string folder;
        private readonly ListBox lstFiles = new ListBox();

        public frmAttachDocs(string entry, string code, int n, int transId, string s1, string s2)
        {
            // The path is fixed here and shared by both button handlers and ListFiles; for
            // example, entry "Sales", code "S1" and transId 15 give DataFolder\Attach\Sales\S1\15.
            folder = Path.Combine(SqlServerConnection.Current.DataFolder, "Attach", entry, code, transId.ToString());
            Text = "Attach Documents";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 260);

            lstFiles.SetBounds(12, 12, 396, 200);
            Button btnAdd = new Button { Text = "Add", Location = new Point(170, 222) };
            Button btnOpen = new Button { Text = "Open", Location = new Point(252, 222) };
            Button btnClose = new Button { Text = "Close", Location = new Point(334, 222), DialogResult = DialogResult.Cancel };
            btnAdd.Click += (sender, e) =>
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK) return;
                    // The folder first appears on the first Add, so a transaction with nothing
                    // attached has no folder; CreateDirectory does nothing when the folder already
                    // exists.
                    Directory.CreateDirectory(folder);
                    // Copying with overwrite true means a file with the same name replaces the one
                    // already attached instead of throwing.
                    foreach (string file in dialog.FileNames)
                        File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
                    ListFiles();
                }
            };
            btnOpen.Click += (sender, e) =>
            {
                // The list holds bare file names, so the full path is rebuilt from the folder;
                // with no selection the click does nothing.
                if (lstFiles.SelectedItem != null) System.Diagnostics.Process.Start(Path.Combine(folder, (string)lstFiles.SelectedItem));
            };
            Controls.AddRange(new Control[] { lstFiles, btnAdd, btnOpen, btnClose });
            CancelButton = btnClose;
            ListFiles();
        }

        private void ListFiles()
        {
            lstFiles.Items.Clear();
            // A missing folder means nothing is attached yet, so the list stays empty and GetFiles
            // is not called on a path that does not exist.
            if (!Directory.Exists(folder)) return;
            foreach (string file in Directory.GetFiles(folder)) lstFiles.Items.Add(Path.GetFileName(file));
        }
    }
}
