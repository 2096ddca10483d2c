using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PluginTests : IDisposable
{
    private readonly HttpListener Site;
    private readonly AppPlugin Plugin;
    private AppSession Session => Plugin.FrmPlugin.Session;

    public PluginTests()
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        Site = WasaltSite.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wasalt-data.json"), port);
        Environment.SetEnvironmentVariable("WASALT_URL", $"http://127.0.0.1:{port}");
        Plugin = new AppPlugin(new Account { Code = "WAS", Id = 42, Name = "Test" }, new Form());
        var cfg = Session.Cfg;
        // Setting all six interval bounds to zero removes the pauses before list, next-page and
        // detail requests; one test later raises the detail pair to check that the wait is
        // honoured.
        cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
    }

    public void Dispose() => Site.Close();

    /// <summary>
    /// Searches nested controls too and takes the first match, so a missing name throws on [0] and
    /// a control of another type fails the cast; SettingTests imports it.
    /// </summary>
    public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    private void Run(string keyword = "", string category = "", string limit = "10")
    {
        Find<TextBox>(Plugin.FrmPlugin, "Keyword").Text = keyword;
        Find<TextBox>(Plugin.FrmPlugin, "Category").Text = category;
        Find<TextBox>(Plugin.FrmPlugin, "TargetLimit").Text = limit;
        // The tests still poll IsProcessing after Start's task completes, so they treat collection
        // as possibly going on beyond that task.
        Plugin.Start().Wait();
        WaitForTheEnd();
    }

    private void WaitForTheEnd()
    {
        // DoEvents pumps the message loop so work posted to the form can run; polling stops after
        // 30 seconds, and the assert below then fails the test.
        for (var until = DateTime.Now.AddSeconds(30); Session.IsProcessing && DateTime.Now < until; Thread.Sleep(10))
            Application.DoEvents();
        Assert.False(Session.IsProcessing);
    }

    /// <summary>
    /// Joins name, phone and url per lead with spaces; a null phone shows as nothing between the
    /// bars.
    /// </summary>
    private string Leads() => string.Join(" ", Session.Results.Select(l => $"{l.Name}|{l.Phone}|{l.Url}"));

    [Fact]
    public void NameJoinsCodeAndIdAndThePluginFormHoldsTheAutomationForm()
    {
        var name = Plugin.Name();
        Assert.Equal(6, name.Length);
        Assert.StartsWith("WAS", name);
        Assert.EndsWith("42", name);
        Assert.Contains(Plugin.FrmPlugin, Plugin.PluginForm().Controls.Cast<Control>());
    }

    [Fact]
    public void RunCollectsLeadsThroughThePlugin()
    {
        Session.Cfg.FilterUrls = "blocked.example";
        Session.Cfg.IsSaveOnlyHasPhone = true;
        Run();
        Assert.Equal("Ahmed Realty|+966500000007|https://wasalt.com/property/a4 Omar Homes|+966500000010|https://wasalt.com/property/a5", Leads());
        Assert.Equal((2, 1, 2), (Session.JmlInsert, Session.JmlUpdate, Session.JmlIgnored));
        Assert.Equal(4, Session.Targets.Count);
        Assert.Contains(Session.Logs, l => l.Text.EndsWith("page=3"));
        Assert.Equal(2, Find<ListView>(Plugin.FrmPlugin, "Leads").Items.Count);
    }

    [Fact]
    public void RunFollowsSearchInputsTargetLimitIntervalAndPhoneSetting()
    {
        // No URL filter is set in this test, so the only match, a lead on blocked.example, is
        // kept.
        Run("garden villa", "villa");
        Assert.Equal("Blocked Seller|+966500000009|https://blocked.example/a3", Leads());

        // With the phone setting off, the seller Sara is kept with a null Phone.
        Run();
        Assert.Equal(4, Session.Results.Count);
        Assert.Contains(Session.Results, l => l.Name == "Sara" && l.Phone == null);
        Assert.Equal((4, 2, 0), (Session.JmlInsert, Session.JmlUpdate, Session.JmlIgnored));

        // A one-second detail interval makes the run take at least that long; a limit of 1 also
        // stops it before page 2 is requested.
        Session.Cfg.IntervalDetailMin = Session.Cfg.IntervalDetailMax = 1;
        var started = DateTime.Now;
        Run(limit: "1");
        Assert.True(DateTime.Now - started >= TimeSpan.FromSeconds(1));
        Assert.Equal("Ahmed Realty|+966500000007|https://wasalt.com/property/a1", Leads());
        Assert.DoesNotContain(Session.Logs, l => l.Text.EndsWith("page=2"));
    }

    [Fact]
    public void ResetCountZeroesTheCountersAndStopEndsTheRun()
    {
        Run();
        Plugin.ResetCount();
        Assert.Equal((0, 0, 0), (Session.JmlInsert, Session.JmlUpdate, Session.JmlIgnored));
        Assert.Equal("Inserted: 0   Updated: 0   Ignored: 0", Find<Label>(Plugin.FrmPlugin, "LblCount").Text);

        // Stop disposes the plugin form, and the run ends without saving any lead.
        Plugin.Start().Wait();
        Plugin.Stop();
        Assert.True(Plugin.FrmPlugin.IsDisposed);
        WaitForTheEnd();
        Assert.Empty(Session.Results);
        Assert.Equal(0, Session.JmlInsert);
    }

    [Fact]
    public void FailedRequestIsLoggedAndEndsTheRun()
    {
        Site.Close();
        Run();
        Assert.StartsWith("Failed: ", Session.Logs.Last().Text);
        Assert.Empty(Session.Results);
    }
}
