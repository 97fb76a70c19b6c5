/*
 * Derives the library's labels, check boxes, radio buttons, buttons, group boxes and progress bar
 * from the standard WinForms controls and adds nothing to their behaviour. Each constructor that
 * takes an IContainer adds the new control to that container, so it is disposed along with the
 * container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    // The library's plain controls: the standard control under the library's name.

    public class ZalverioLabel : Label
    {
        public ZalverioLabel() { }
        /// <summary>
        /// A null container throws here, because Add is called on it.
        /// </summary>
        public ZalverioLabel(IContainer container) { container.Add(this); }
    }

    public class AarkLabel : Label
    {
        public AarkLabel() { }
        public AarkLabel(IContainer container) { container.Add(this); }
    }

    public class ZalverioCheckBox : CheckBox
    {
        public ZalverioCheckBox() { }
        public ZalverioCheckBox(IContainer container) { container.Add(this); }
    }

    public class AarkCheckBox : CheckBox
    {
        /// <summary>
        /// Has only the container constructor, so it can only be created with an IContainer.
        /// </summary>
        public AarkCheckBox(IContainer container) { container.Add(this); }
    }

    public class ZalverioRadioButton : RadioButton
    {
        public ZalverioRadioButton(IContainer container) { container.Add(this); }
    }

    public class AarkRadioButton : RadioButton
    {
        public AarkRadioButton(IContainer container) { container.Add(this); }
    }

    public class ZalverioButton : Button
    {
        public ZalverioButton() { }
        public ZalverioButton(IContainer container) { container.Add(this); }
    }

    public class ZalverioGroupBox : GroupBox
    {
        public ZalverioGroupBox(IContainer container) { container.Add(this); }
    }

    public class AarkGroupBox : GroupBox
    {
        public AarkGroupBox(IContainer container) { container.Add(this); }
    }

    public class ZalverioProgressBar : ProgressBar
    {
        public ZalverioProgressBar(IContainer container) { container.Add(this); }
    }

    /// <summary>A combo an entry form hands to a master form, which refills it after saving.</summary>
    public class ZalverioCombo : ComboBox
    {
    }
}
