/*
 * Empty subclasses of the WinForms text box, button and combo box.
 */
using System.Windows.Forms;

namespace Common
{
    public class baseTextBox : TextBox
    {
    }

    public class baseButton : Button
    {
    }

    public class baseComboBox : ComboBox
    {
    }
}
