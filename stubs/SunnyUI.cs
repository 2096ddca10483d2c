/*
 * Stand-in for the SunnyUI control library (Sunny.UI), which no registry here serves: each control
 * is the plain Windows Forms one, and UIEditForm is an edit dialog with OK and Cancel at its bottom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        protected Button btnOK = new Button { Name = "btnOK", Text = "OK" };
        protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            btnOK.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private bool keepOpen;

        /// <summary>
        /// As in a Windows Forms dialog, a Click handler of btnOK that sets None keeps the dialog open;
        /// otherwise it closes with OK after those handlers (Mono would close it before them).
        /// </summary>
        public new DialogResult DialogResult
        {
            get => base.DialogResult;
            set { keepOpen = value == DialogResult.None; base.DialogResult = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            btnOK.Click += (sender, args) => { if (!keepOpen) base.DialogResult = DialogResult.OK; keepOpen = false; };
            btnCancel.Location = new Point(ClientSize.Width - btnCancel.Width - 8, ClientSize.Height - btnCancel.Height - 8);
            btnOK.Location = new Point(btnCancel.Left - btnOK.Width - 8, btnCancel.Top);
            base.OnLoad(e);
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }
}
