/*
 * Adapts one account to the host's plugin interface: the constructor builds the automation form
 * and a template form around it, and the other methods pass naming, counting and start/stop on to
 * those forms.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;

        public readonly FrmWasaltCom FrmPlugin;

        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmWasaltCom(account, frmMenu);
            // The template form takes the automation form, so that form must be built first.
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // The account code and id are joined by a separator that SERT builds at run time.
            return Account.Code+Module1.SERT("釾", 306614735)+Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }

        public async Task Start()
        {
            FrmPlugin.Start();
        }
    }
}
