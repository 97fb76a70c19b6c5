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
