/*
 * The automation form of one account: it holds the session, takes the search inputs, and on Start
 * collects leads from the site page by page, reading each seller's profile, until the target limit,
 * an empty page, a failure or the form's closing ends the run.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmWasaltCom : Form
    {
        /// <summary>
        /// Runs one account's lead collection. Start copies the search inputs into Session and
        /// launches Run without awaiting it. Run is resumed on the UI thread after each await while
        /// it walks search pages and seller profiles, gathering leads and log lines in local lists
        /// that it hands to Session.SetData only at the end, before redrawing through ShowData.
        /// Session carries the settings, counters, seen seller ids and the busy flag across runs,
        /// and the constructor fills the inputs from it.
        /// </summary>
        public readonly Account Account;
        private readonly dynamic FrmMenu;
        public readonly AppSession Session;
        private readonly Random Rnd = new Random();
        private IContainer components = null;
        private UILabel LblKeyword;
        private UITextBox Keyword;
        private UILabel LblCategory;
        private UITextBox Category;
        private UILabel LblTargetLimit;
        private UITextBox TargetLimit;
        private UISymbolButton BtnSettings;
        private UILabel LblCount;
        private ListView Leads;
        private ListBox Logs;

        public FrmWasaltCom(Account account, dynamic frmMenu)
        {
            // Must come first, since the lines after it write into the controls it creates.
            this.InitializeComponent();
            Account = account;
            FrmMenu = frmMenu;
            Session = new AppSession(account.Code, account.Name, new AppSettings());
            Keyword.Text = Session.SearchKeyword;
            Category.Text = Session.Category;
            TargetLimit.Text = Session.TargetLimit.ToString();

            // Registering lets a later language change reach this form; TranslateForm then sets
            // the captions once at start.
            App.TranslateForms.Add(this);
            TranslateForm();
            ShowData();
        }

        /// <summary>
        /// Read on every use, so the environment variable can point the form at another host; when
        /// it is unset, the built-in address is used.
        /// </summary>
        private static string SiteUrl => Environment.GetEnvironmentVariable("WASALT_URL") ?? "https://wasalt.com";

        public void Start()
        {
            // A second Start during a busy run is ignored; Run clears the flag only when it ends.
            if (Session.IsProcessing) return;
            Session.SearchKeyword = Keyword.Text;
            Session.Category = Category.Text;
            // Text that isn't a number throws here, before IsProcessing is set, so no run starts
            // and the flag stays clear.
            Session.TargetLimit = Convert.ToInt32(TargetLimit.Text);
            Session.Page = 1;
            Session.IsProcessing = true;
            // Not awaited, so Start returns at once while Run goes on between awaits.
            _ = Run();
        }

        private async Task Run()
        {
            // Local to this run, so the grid keeps showing the previous run's data until SetData
            // below.
            var results = new List<Lead>();
            var logs = new List<Log>();
            void AddLog(string text) => logs.Add(new Log { Time = DateTime.Now, Text = text });
            try
            {
                var cfg = Session.Cfg;
                // Empty entries are dropped because every URL contains the empty string, so a
                // trailing comma would otherwise block all ads.
                var blocked = cfg.FilterUrls.Split(",", StringSplitOptions.RemoveEmptyEntries);
                // With a target limit of 0, no page is read at all.
                while (!IsDisposed && results.Count < Session.TargetLimit)
                {
                    // The page pause happens only between pages, not before page 1.
                    if (Session.Page > 1) await Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
                    var url = $"{SiteUrl}/api/search?keyword={Uri.EscapeDataString(Session.SearchKeyword)}&category={Uri.EscapeDataString(Session.Category)}&page={Session.Page}";
                    AddLog("Read " + url);
                    // A response without items yields null, and items.Count then throws into the
                    // catch, ending the run.
                    var items = (JArray)JObject.Parse(await Download(url))["items"];
                    await Wait(cfg.IntervalListMin, cfg.IntervalListMax);
                    if (items.Count == 0) { AddLog("Empty page: the run ends"); break; }

                    foreach (var item in items)
                    {
                        // Checked per item so the limit can stop mid-page; Page is still advanced
                        // after this break.
                        if (IsDisposed || results.Count >= Session.TargetLimit) break;
                        var target = new LeadTarget { Id = (string)item["id"], Url = (string)item["url"], UserId = (string)item["user_id"] };
                        if (blocked.Any(b => target.Url.Contains(b))) { Session.JmlIgnored++; AddLog("Blocked URL: " + target.Url); continue; }
                        Session.Targets.Add(target);
                        await Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax);
                        var user = JsonConvert.DeserializeObject<OlxUser>(await Download($"{SiteUrl}/api/users/{target.UserId}")).data;
                        var id = user.id.ToString();
                        if (cfg.IsSaveOnlyHasPhone && string.IsNullOrEmpty(user.phone)) { Session.JmlIgnored++; AddLog($"No phone: {user.name}"); continue; }
                        // Several ads of one seller merge into one lead, and the later ad
                        // overwrites name, phone and URL.
                        var lead = results.FirstOrDefault(l => l.Id == id);
                        if (lead == null) results.Add(lead = new Lead { Id = id });
                        lead.Name = user.name;
                        lead.Phone = user.phone;
                        lead.Url = target.Url;
                        // ListIds outlives the run, so a seller seen in an earlier run, or a
                        // second ad of the same seller in this run, counts as updated.
                        if (Session.ListIds.Contains(id)) { Session.JmlUpdate++; AddLog($"Updated: {user.name}"); }
                        else { Session.ListIds.Add(id); Session.JmlInsert++; AddLog($"Inserted: {user.name}"); }
                    }
                    Session.Page++;
                }
            }
            catch (Exception ex)
            {
                // A failure ends the whole run, but leads gathered before it are still saved
                // below.
                AddLog("Failed: " + ex.Message);
                App.Debug($"FrmWasaltCom.Run() exception: {ex.Message}");
            }
            // Reached after both a normal end and a caught failure, so Start works again.
            Session.IsProcessing = false;
            Session.SetData(results, logs);
            // Skipped when the form closed during the run, since its controls are gone; Session
            // still gets the data.
            if (!IsDisposed) ShowData();
        }

        private static async Task<string> Download(string url)
        {
            using (var client = new WebClient())
                return await client.DownloadStringTaskAsync(url);
        }

        private Task Wait(int minSeconds, int maxSeconds)
        {
            // Random.Next excludes its upper bound, hence the +1: with min 2 and max 5 the wait is
            // 2, 3, 4 or 5 seconds. A min above max+1 throws, and Run's catch turns that into a
            // failed run.
            return Task.Delay(Rnd.Next(minSeconds, maxSeconds + 1) * 1000);
        }

        public void ResetCount()
        {
            // Only the counters are zeroed; results, logs and known ids stay, so a seller seen
            // before still counts as updated.
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
            ShowData();
        }

        /// <summary>
        /// Rebuilds the counter line, the lead list and the log list from Session on each call.
        /// </summary>
        private void ShowData()
        {
            var co = CT.Current;
            LblCount.Text = $"{co.Inserted}: {Session.JmlInsert}   {co.Updated}: {Session.JmlUpdate}   {co.Ignored}: {Session.JmlIgnored}";
            Leads.Items.Clear();
            foreach (var lead in Session.Results)
                Leads.Items.Add(new ListViewItem(new[] { lead.Name, lead.Phone, lead.Url }));
            Logs.Items.Clear();
            foreach (var log in Session.Logs)
                Logs.Items.Add($"{log.Time:HH:mm:ss} {log.Text}");
        }

        private void BtnSettings_Click(object sender, EventArgs e)
        {
            // The dialog gets this form's Session and is disposed once it closes.
            using (var frm = new FrmWasaltComSetting(Session))
                frm.ShowDialog(this);
        }

        /// <summary>
        /// Sets only the fixed captions; the counter line takes its texts in ShowData instead.
        /// </summary>
        public void TranslateForm()
        {
            var co = CT.Current;

            LblKeyword.Text = co.Keyword;
            LblCategory.Text = co.Category;
            LblTargetLimit.Text = co.TargetLimit;
            BtnSettings.Text = co.Options;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
