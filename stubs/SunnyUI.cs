/*
 * Stand-in for the SunnyUI control library (Sunny.UI), which no registry here serves: each control
 * is the plain Windows Forms one, and UIEditForm is an edit dialog with OK and Cancel at its bottom.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        protected Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
        protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var buttons = new FlowLayoutPanel { Size = new Size(170, 36), FlowDirection = FlowDirection.RightToLeft, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttons.Location = new Point(ClientSize.Width - buttons.Width, ClientSize.Height - buttons.Height);
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }
}
