using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>A choice of up to three buttons (an empty caption leaves a button out); Tag holds the caption pressed, "" when closed.</summary>
    public class frmMsgBox : Form
    {
        public frmMsgBox(string button1, string button2, string button3)
        {
            Text = "Select";
            Tag = "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(290, 60);

            int x = 12;
            foreach (string caption in new[] { button1, button2, button3 })
            {
                if (caption == "") continue;
                Button button = new Button { Text = caption, Location = new Point(x, 16), Size = new Size(80, 28) };
                button.Click += (sender, e) => { Tag = caption; Close(); };
                Controls.Add(button);
                x += 92;
            }
        }
    }
}
