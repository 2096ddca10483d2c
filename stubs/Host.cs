/*
 * Stand-in for the host program's plug-in contract (the host itself can't be had): the interface
 * a plug-in implements, the account it is made for, and the template window that holds its form.
 */
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        Task Start();
        void Stop();
        void ResetCount();
    }

    public class Account
    {
        public string Code { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, dynamic frmMenu, Form frmPlugin)
        {
            Text = account.Code + " - " + account.Name;
            Size = new System.Drawing.Size(900, 600);
            frmPlugin.TopLevel = false;
            frmPlugin.FormBorderStyle = FormBorderStyle.None;
            frmPlugin.Dock = DockStyle.Fill;
            Controls.Add(frmPlugin);
            frmPlugin.Show();
        }
    }
}
