using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmWasaltComSetting
    {
        /// <summary>
        /// Creates the dialog's controls, lays them out and wires their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tab1 = new UITabControl();
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.BtnReset = new UISymbolButton();
            this.LblLogin = new UILabel();
            this.LblUsername = new UILabel();
            this.Username = new UITextBox();
            this.LblPassword = new UILabel();
            this.Password = new UITextBox();
            this.LblOptions = new UILabel();
            this.IsSaveOnlyHasPhone = new UICheckBox();
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
            this.LblInterval = new UILabel();
            this.LblIntervalList = new UILabel();
            this.IntervalListMin = new UITextBox();
            this.LblDash1 = new UILabel();
            this.IntervalListMax = new UITextBox();
            this.LblSecond1 = new UILabel();
            this.LblIntervalNextPage = new UILabel();
            this.IntervalNextPageMin = new UITextBox();
            this.LblDash2 = new UILabel();
            this.IntervalNextPageMax = new UITextBox();
            this.LblSecond2 = new UILabel();
            this.LblIntervalDetail = new UILabel();
            this.IntervalDetailMin = new UITextBox();
            this.LblDash3 = new UILabel();
            this.IntervalDetailMax = new UITextBox();
            this.LblSecond3 = new UILabel();
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();
            this.SuspendLayout();
            // LblLogin
            this.LblLogin.Location = new Point(15, 12);
            this.LblLogin.AutoSize = true;
            this.LblLogin.Name = "LblLogin";
            this.TabOptions.Controls.Add(this.LblLogin);
            // LblUsername
            this.LblUsername.Location = new Point(15, 42);
            this.LblUsername.AutoSize = true;
            this.LblUsername.Name = "LblUsername";
            this.TabOptions.Controls.Add(this.LblUsername);
            // Username
            this.Username.Location = new Point(190, 39);
            this.Username.Width = 200;
            this.Username.Name = "Username";
            this.TabOptions.Controls.Add(this.Username);
            // LblPassword
            this.LblPassword.Location = new Point(15, 72);
            this.LblPassword.AutoSize = true;
            this.LblPassword.Name = "LblPassword";
            this.TabOptions.Controls.Add(this.LblPassword);
            // Password
            this.Password.Location = new Point(190, 69);
            this.Password.Width = 200;
            this.Password.Name = "Password";
            this.Password.PasswordChar = '*';
            this.TabOptions.Controls.Add(this.Password);
            // LblOptions
            this.LblOptions.Location = new Point(15, 107);
            this.LblOptions.AutoSize = true;
            this.LblOptions.Name = "LblOptions";
            this.TabOptions.Controls.Add(this.LblOptions);
            // IsSaveOnlyHasPhone
            this.IsSaveOnlyHasPhone.Location = new Point(15, 132);
            this.IsSaveOnlyHasPhone.Width = 360;
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            // LblPhoneFormat
            this.LblPhoneFormat.Location = new Point(15, 164);
            this.LblPhoneFormat.AutoSize = true;
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Text = "Phone format";
            this.TabOptions.Controls.Add(this.LblPhoneFormat);
            // PhoneFormat
            this.PhoneFormat.Location = new Point(190, 161);
            this.PhoneFormat.Width = 120;
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "+966", "966", "0" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.TabOptions.Controls.Add(this.PhoneFormat);
            // LblFilterPhoneInitial
            this.LblFilterPhoneInitial.Location = new Point(15, 194);
            this.LblFilterPhoneInitial.AutoSize = true;
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Text = "Phone initials to hide";
            this.TabOptions.Controls.Add(this.LblFilterPhoneInitial);
            // FilterPhoneInitial
            this.FilterPhoneInitial.Location = new Point(190, 191);
            this.FilterPhoneInitial.Width = 200;
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            this.TabOptions.Controls.Add(this.FilterPhoneInitial);
            // FilterPhoneInitialInfo
            this.FilterPhoneInitialInfo.Location = new Point(190, 219);
            this.FilterPhoneInitialInfo.AutoSize = true;
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.TabOptions.Controls.Add(this.FilterPhoneInitialInfo);
            // LblInterval
            this.LblInterval.Location = new Point(15, 250);
            this.LblInterval.AutoSize = true;
            this.LblInterval.Name = "LblInterval";
            this.TabOptions.Controls.Add(this.LblInterval);
            // LblIntervalList
            this.LblIntervalList.Location = new Point(15, 283);
            this.LblIntervalList.AutoSize = true;
            this.LblIntervalList.Name = "LblIntervalList";
            this.TabOptions.Controls.Add(this.LblIntervalList);
            // IntervalListMin
            this.IntervalListMin.Location = new Point(190, 280);
            this.IntervalListMin.Width = 50;
            this.IntervalListMin.Name = "IntervalListMin";
            this.TabOptions.Controls.Add(this.IntervalListMin);
            // LblDash1
            this.LblDash1.Location = new Point(248, 283);
            this.LblDash1.AutoSize = true;
            this.LblDash1.Name = "LblDash1";
            this.LblDash1.Text = "-";
            this.TabOptions.Controls.Add(this.LblDash1);
            // IntervalListMax
            this.IntervalListMax.Location = new Point(262, 280);
            this.IntervalListMax.Width = 50;
            this.IntervalListMax.Name = "IntervalListMax";
            this.TabOptions.Controls.Add(this.IntervalListMax);
            // LblSecond1
            this.LblSecond1.Location = new Point(320, 283);
            this.LblSecond1.AutoSize = true;
            this.LblSecond1.Name = "LblSecond1";
            this.TabOptions.Controls.Add(this.LblSecond1);
            // LblIntervalNextPage
            this.LblIntervalNextPage.Location = new Point(15, 313);
            this.LblIntervalNextPage.AutoSize = true;
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.TabOptions.Controls.Add(this.LblIntervalNextPage);
            // IntervalNextPageMin
            this.IntervalNextPageMin.Location = new Point(190, 310);
            this.IntervalNextPageMin.Width = 50;
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.TabOptions.Controls.Add(this.IntervalNextPageMin);
            // LblDash2
            this.LblDash2.Location = new Point(248, 313);
            this.LblDash2.AutoSize = true;
            this.LblDash2.Name = "LblDash2";
            this.LblDash2.Text = "-";
            this.TabOptions.Controls.Add(this.LblDash2);
            // IntervalNextPageMax
            this.IntervalNextPageMax.Location = new Point(262, 310);
            this.IntervalNextPageMax.Width = 50;
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.TabOptions.Controls.Add(this.IntervalNextPageMax);
            // LblSecond2
            this.LblSecond2.Location = new Point(320, 313);
            this.LblSecond2.AutoSize = true;
            this.LblSecond2.Name = "LblSecond2";
            this.TabOptions.Controls.Add(this.LblSecond2);
            // LblIntervalDetail
            this.LblIntervalDetail.Location = new Point(15, 343);
            this.LblIntervalDetail.AutoSize = true;
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.TabOptions.Controls.Add(this.LblIntervalDetail);
            // IntervalDetailMin
            this.IntervalDetailMin.Location = new Point(190, 340);
            this.IntervalDetailMin.Width = 50;
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.TabOptions.Controls.Add(this.IntervalDetailMin);
            // LblDash3
            this.LblDash3.Location = new Point(248, 343);
            this.LblDash3.AutoSize = true;
            this.LblDash3.Name = "LblDash3";
            this.LblDash3.Text = "-";
            this.TabOptions.Controls.Add(this.LblDash3);
            // IntervalDetailMax
            this.IntervalDetailMax.Location = new Point(262, 340);
            this.IntervalDetailMax.Width = 50;
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.TabOptions.Controls.Add(this.IntervalDetailMax);
            // LblSecond3
            this.LblSecond3.Location = new Point(320, 343);
            this.LblSecond3.AutoSize = true;
            this.LblSecond3.Name = "LblSecond3";
            this.TabOptions.Controls.Add(this.LblSecond3);
            // LblFilterUrls
            this.LblFilterUrls.Location = new Point(15, 12);
            this.LblFilterUrls.AutoSize = true;
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            // FilterUrls
            this.FilterUrls.Location = new Point(15, 37);
            this.FilterUrls.Width = 520;
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Multiline = true;
            this.FilterUrls.Height = 300;
            this.TabFilters.Controls.Add(this.FilterUrls);
            // TabOptions
            this.TabOptions.Name = "TabOptions";
            // TabFilters
            this.TabFilters.Name = "TabFilters";
            // Tab1
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Location = new Point(8, 8);
            this.Tab1.Size = new Size(570, 410);
            this.Tab1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Tab1.Name = "Tab1";
            // BtnReset
            this.BtnReset.Location = new Point(8, 426);
            this.BtnReset.Width = 160;
            this.BtnReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // btnOK
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // FrmWasaltComSetting
            this.ClientSize = new Size(586, 460);
            this.Controls.Add(this.Tab1);
            this.Controls.Add(this.BtnReset);
            this.Name = "FrmWasaltComSetting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmWasaltComSetting_Load);
            this.ResumeLayout(false);
        }
    }
}
