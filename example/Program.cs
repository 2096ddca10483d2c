/*
 * Example host: does the host program's part for one account. It shows the menu window that the
 * plug-in is handed, with Start, Stop and Reset count, and the plug-in's template window.
 * Run it with WASALT_URL pointing at the site stand-in.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            var account = new Account { Code = "WASALT", Id = 1, Name = "Example account" };
            var menu = new Form { Text = "Menu", Width = 320, Height = 130 };
            var plugin = new AppPlugin(account, menu);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
            buttons.Controls.Add(new Label { Text = plugin.Name(), AutoSize = true });
            buttons.SetFlowBreak(buttons.Controls[0], true);
            AddButton(buttons, "Start", () => plugin.Start());
            AddButton(buttons, "Stop", plugin.Stop);
            AddButton(buttons, "Reset count", plugin.ResetCount);
            menu.Controls.Add(buttons);
            menu.Shown += (s, e) =>
            {
                plugin.PluginForm().StartPosition = FormStartPosition.Manual;
                plugin.PluginForm().Location = new System.Drawing.Point(menu.Left, menu.Bottom + 10);
                plugin.PluginForm().Show(menu);
            };
            Application.Run(menu);
        }

        private static void AddButton(Control parent, string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            parent.Controls.Add(button);
        }
    }
}
