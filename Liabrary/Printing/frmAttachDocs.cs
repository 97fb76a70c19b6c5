using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SqlServerStandIn;

namespace Liabrary
{
    /// <summary>
    /// The documents attached to a transaction: files copied into the folder
    /// Attachments\&lt;entry&gt;-&lt;code&gt;-&lt;id&gt; of the data folder, listed, and added with Add.
    /// </summary>
    public class frmAttachDocs : BaseForm
    {
        readonly string folder;
        readonly ListBox lstDocs = new ListBox { Location = new Point(12, 12), Size = new Size(360, 180) };

        public frmAttachDocs(string entry, string code, int n3, int transId, string s5, string s6)
        {
            folder = Path.Combine(SqlServerConnection.Current.DataFolder, "Attachments", entry + "-" + code + "-" + transId);
            Text = "Attach Documents";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(384, 240);
            Button btnAdd = new Button { Text = "Add", Location = new Point(210, 202), Size = new Size(75, 28) };
            Button btnClose = new Button { Text = "Close", Location = new Point(297, 202), Size = new Size(75, 28), DialogResult = DialogResult.Cancel };
            btnAdd.Click += (s, e) => Add();
            Controls.AddRange(new Control[] { lstDocs, btnAdd, btnClose });
            CancelButton = btnClose;
            ListDocs();
        }

        void ListDocs()
        {
            lstDocs.Items.Clear();
            if (Directory.Exists(folder))
                foreach (string file in Directory.GetFiles(folder)) lstDocs.Items.Add(Path.GetFileName(file));
        }

        void Add()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                Directory.CreateDirectory(folder);
                foreach (string file in dialog.FileNames) File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
            }
            ListDocs();
        }
    }
}
