// Stand-in for the Sunny.UI library, which the registry does not serve: each control is the
// matching Windows Forms control, and UIEditForm is a dialog with OK and Cancel buttons.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        public UIEditForm()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel });
            buttons.Controls.Add(new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK });
            Controls.Add(buttons);
        }
    }

    public class UITabControl : TabControl
    {
    }

    public class UITextBox : TextBox
    {
    }

    public class UILabel : Label
    {
    }

    public class UISymbolButton : Button
    {
    }

    public class UICheckBox : CheckBox
    {
    }

    public class UIComboBox : ComboBox
    {
    }
}
