/*
 * Stand-in for the Sunny.UI control library, which is not served here: each type the Options dialog
 * declares is a plain subclass of the Windows Forms control it stands for, with no members of its own.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }
    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }
}
