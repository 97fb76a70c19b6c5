using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>The base of the library's forms: reports, dialogs and frmNavigation.</summary>
    public class BaseForm : Form
    {
    }
}
