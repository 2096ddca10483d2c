using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmWasaltCom
    {
        /// <summary>
        /// Creates the form's controls, lays them out and wires their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.LblKeyword = new UILabel();
            this.Keyword = new UITextBox();
            this.LblCategory = new UILabel();
            this.Category = new UITextBox();
            this.LblTargetLimit = new UILabel();
            this.TargetLimit = new UITextBox();
            this.BtnSettings = new UISymbolButton();
            this.LblCount = new UILabel();
            this.Leads = new ListView();
            this.Logs = new ListBox();
            this.SuspendLayout();
            // LblKeyword
            this.LblKeyword.Location = new Point(10, 13);
            this.LblKeyword.AutoSize = true;
            this.LblKeyword.Name = "LblKeyword";
            // Keyword
            this.Keyword.Location = new Point(100, 10);
            this.Keyword.Width = 160;
            this.Keyword.Name = "Keyword";
            // LblCategory
            this.LblCategory.Location = new Point(275, 13);
            this.LblCategory.AutoSize = true;
            this.LblCategory.Name = "LblCategory";
            // Category
            this.Category.Location = new Point(350, 10);
            this.Category.Width = 120;
            this.Category.Name = "Category";
            // LblTargetLimit
            this.LblTargetLimit.Location = new Point(485, 13);
            this.LblTargetLimit.AutoSize = true;
            this.LblTargetLimit.Name = "LblTargetLimit";
            // TargetLimit
            this.TargetLimit.Location = new Point(580, 10);
            this.TargetLimit.Width = 60;
            this.TargetLimit.Name = "TargetLimit";
            // BtnSettings
            this.BtnSettings.Location = new Point(655, 8);
            this.BtnSettings.Width = 100;
            this.BtnSettings.Name = "BtnSettings";
            this.BtnSettings.Click += new System.EventHandler(this.BtnSettings_Click);
            // LblCount
            this.LblCount.Location = new Point(10, 45);
            this.LblCount.AutoSize = true;
            this.LblCount.Name = "LblCount";
            // Leads
            this.Leads.Location = new Point(10, 70);
            this.Leads.Size = new Size(860, 300);
            this.Leads.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Leads.View = View.Details;
            this.Leads.Columns.Add("Name", 200);
            this.Leads.Columns.Add("Phone", 150);
            this.Leads.Columns.Add("Ad URL", 480);
            this.Leads.Name = "Leads";
            // Logs
            this.Logs.Location = new Point(10, 380);
            this.Logs.Size = new Size(860, 160);
            this.Logs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Logs.Name = "Logs";
            // FrmWasaltCom
            this.ClientSize = new Size(880, 550);
            this.Controls.Add(this.LblKeyword);
            this.Controls.Add(this.Keyword);
            this.Controls.Add(this.LblCategory);
            this.Controls.Add(this.Category);
            this.Controls.Add(this.LblTargetLimit);
            this.Controls.Add(this.TargetLimit);
            this.Controls.Add(this.BtnSettings);
            this.Controls.Add(this.LblCount);
            this.Controls.Add(this.Leads);
            this.Controls.Add(this.Logs);
            this.Name = "FrmWasaltCom";
            this.Text = "wasalt.com";
            this.ResumeLayout(false);
        }
    }
}
