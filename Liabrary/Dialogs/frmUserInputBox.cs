/*
 * Builds a small fixed dialog with a read-only value box and an input box. The caller sets
 * TextBrcdVal, shows the form and reads TextInput.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>Asks for one number: TextBrcdVal shows the value it starts from, TextInput takes the answer; OK or Enter returns DialogResult.OK.</summary>
    public class frmUserInputBox : Form
    {
        /// <summary>
        /// These boxes are public fields so that the caller can fill the shown value and read the
        /// answer directly.
        /// </summary>
        public TextBox TextBrcdVal = new TextBox();
        public TextBox TextInput = new TextBox();

        public frmUserInputBox()
        {
            Text = "Input";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(260, 110);

            Label lblValue = new Label { Text = "Value :", Location = new Point(12, 15), AutoSize = true };
            TextBrcdVal.Location = new Point(100, 12);
            TextBrcdVal.ReadOnly = true;
            Label lblInput = new Label { Text = "Enter :", Location = new Point(12, 45), AutoSize = true };
            TextInput.Location = new Point(100, 42);
            // A button with a DialogResult closes a modal form with that result when pressed.
            Button btnOk = new Button { Text = "OK", Location = new Point(90, 75), DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "Cancel", Location = new Point(172, 75), DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { lblValue, TextBrcdVal, lblInput, TextInput, btnOk, btnCancel });
            // AcceptButton makes Enter press OK, and CancelButton makes Escape press Cancel.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // Focus starts in the input box, so the user can type straight away.
            ActiveControl = TextInput;
        }
    }
}
