using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A text box that takes numbers only when its DataType is numeric (a minus sign only with
    /// AllowNegative), shows them in DisplayFormat once validated, and moves on with Enter.
    /// </summary>
    public class ZalverioTextBox : TextBox
    {
        public enumDataType DataType { get; set; }
        public string DisplayFormat { get; set; } = "";
        public CharacterCasing Charactercasing { get; set; }
        public string ToolTip { get; set; } = "";
        public bool AllowNegative { get; set; }

        public ZalverioTextBox() { }
        public ZalverioTextBox(IContainer container) { container.Add(this); }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (DataType == enumDataType.Numeric && !char.IsControl(e.KeyChar))
            {
                string rest = Text.Remove(SelectionStart, SelectionLength);
                if (char.IsDigit(e.KeyChar)) { }
                else if (e.KeyChar == '.' && !rest.Contains(".")) { }
                else if (e.KeyChar == '-' && AllowNegative && SelectionStart == 0 && !rest.Contains("-")) { }
                else e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Enter moves to the next control, unless a KeyDown handler has already moved the focus.
            if (e.KeyCode == Keys.Return && !e.Handled && !Multiline && Focused)
            {
                e.SuppressKeyPress = true;
                Parent.SelectNextControl(this, true, true, true, true);
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (DataType == enumDataType.Numeric && DisplayFormat != "" && Text.Trim() != "")
            {
                string formatted = Text.ToDouble().ToString(DisplayFormat);
                if (formatted != Text) Text = formatted;
            }
        }
    }
}
