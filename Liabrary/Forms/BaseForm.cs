using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>The base of the library's forms: reports, dialogs and frmNavigation.</summary>
    public class BaseForm : Form
    {
        /// <summary>Disabled or hidden controls are not validated, as in .NET (Mono validates them too, e.g. on close).</summary>
        public override bool ValidateChildren(ValidationConstraints validationConstraints)
        {
            return base.ValidateChildren(validationConstraints | ValidationConstraints.Enabled | ValidationConstraints.Visible);
        }

        /// <summary>
        /// A click on a field whose press makes the field left show a dialog (a list, a message)
        /// loses its release to the dialog, and Mono then leaves the mouse held by the clicked
        /// field: the next click, wherever it was, went to that field (the first click on Save only
        /// moved the keyboard). A field whose press comes when the button is already up lets it go.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            HookMouseDown(this);
        }

        private void HookMouseDown(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                control.MouseDown += (sender, e) => { if (MouseButtons == MouseButtons.None) control.Capture = false; };
                HookMouseDown(control);
            }
        }

        /// <summary>
        /// A dialog closed gives the keyboard back to the control that had it in the form under it
        /// (Mono leaves no window active after a dialog of an MDI child).
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (!Modal) return;
            foreach (Form main in Application.OpenForms)
            {
                Form child = main.IsMdiContainer ? main.ActiveMdiChild : null;
                if (child != null && child.ActiveControl != null)
                    main.BeginInvoke((MethodInvoker)(() => { main.Activate(); child.ActiveControl?.Focus(); }));
            }
        }
    }
}
