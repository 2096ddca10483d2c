/*
 * Checks the FrmWasaltComSetting dialog against a session built on default AppSettings. Each test
 * opens the dialog, edits controls found by name, presses OK or Reset through PerformClick and
 * then reads Session.Cfg. The tests cover saving fields, filling blank intervals, trimming a
 * trailing comma, storing the password in another form, rejecting a non-numeric interval,
 * restoring defaults and the live phone preview.
 */
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Xunit;
using static PluginTests;

public class SettingTests
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test starts from a fresh session and default
    /// settings.
    /// </summary>
    private readonly AppSession Session = new AppSession("WAS", "Test", new AppSettings());

    private Form Open()
    {
        var form = new FrmWasaltComSetting(Session);
        // Showing the form raises its Load event, before the tests read the fields filled from the
        // session.
        form.Show();
        return form;
    }

    private static void Ok(Form form) => Find<Button>(form, "btnOK").PerformClick();

    [Fact]
    public void OkSavesTheDialogIntoTheSession()
    {
        var form = Open();
        // The default IntervalListMin is 1, unlike the 35 that a blank field gets on OK.
        Assert.Equal("1", Find<TextBox>(form, "IntervalListMin").Text);
        // Every label inside the pages of Tab1 must have text, and the list and detail interval
        // labels must differ.
        Assert.All(form.Controls.Find("Tab1", true)[0].Controls.Cast<Control>().SelectMany(p => p.Controls.Cast<Control>()).OfType<Label>(), l => Assert.NotEqual("", l.Text));
        Assert.NotEqual(Find<Label>(form, "LblIntervalList").Text, Find<Label>(form, "LblIntervalDetail").Text);
        Find<TextBox>(form, "Username").Text = "user";
        Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
        Find<ComboBox>(form, "PhoneFormat").SelectedItem = "966";
        Find<TextBox>(form, "IntervalListMax").Text = "9";
        Ok(form);
        var cfg = Session.Cfg;
        // IntervalListMin is untouched and keeps 1, while IntervalListMax takes the typed 9.
        Assert.Equal(("user", true, "966", 1, 9), (cfg.Username, cfg.IsSaveOnlyHasPhone, cfg.PhoneFormat, cfg.IntervalListMin, cfg.IntervalListMax));
    }

    [Fact]
    public void OkFillsEmptyIntervalsCutsTheTrailingCommaAndKeepsThePasswordEncrypted()
    {
        var form = Open();
        foreach (var name in new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" })
            Find<TextBox>(form, name).Text = "";
        Find<TextBox>(form, "FilterUrls").Text = "a.com,b.com,";
        Find<TextBox>(form, "Password").Text = "s3cret";
        Ok(form);
        var cfg = Session.Cfg;
        // Blank fields fall back to pairs of 35–65 for list, 25–45 for next page and 20–30 for
        // detail.
        Assert.Equal((35, 65, 25, 45, 20, 30), (cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax));
        Assert.Equal("a.com,b.com", cfg.FilterUrls);
        // The saved password differs from what was typed, yet a newly opened dialog shows "s3cret"
        // again.
        Assert.NotEqual("s3cret", cfg.Password);
        Assert.NotEmpty(cfg.Password);
        Assert.Equal("s3cret", Find<TextBox>(Open(), "Password").Text);
    }

    [Fact]
    public void OkWithAnIntervalThatIsNoNumberSavesNothingAndKeepsTheDialogOpen()
    {
        var form = Open();
        Find<TextBox>(form, "Username").Text = "user";
        Find<TextBox>(form, "IntervalListMin").Text = "7";
        Find<TextBox>(form, "IntervalDetailMax").Text = "ten";
        Ok(form);
        // One bad interval keeps DialogResult at None, and no field is saved: Username stays empty
        // and IntervalListMin stays 1, although "user" and "7" were valid.
        Assert.Equal(DialogResult.None, form.DialogResult);
        Assert.Equal(("", 1), (Session.Cfg.Username, Session.Cfg.IntervalListMin));
    }

    [Fact]
    public void ResetPutsTheDefaultsBack()
    {
        Session.Cfg.IntervalDetailMax = 99;
        Session.Cfg.FilterUrls = "x.com";
        var form = Open();
        Find<Button>(form, "BtnReset").PerformClick();
        // Reset overrides the session's 99 and "x.com" in the dialog with 5 and an empty filter.
        Assert.Equal("5", Find<TextBox>(form, "IntervalDetailMax").Text);
        Assert.Equal("", Find<TextBox>(form, "FilterUrls").Text);
    }

    [Fact]
    public void PreviewFollowsThePhoneFormatAndInitials()
    {
        var form = Open();
        var info = Find<Label>(form, "FilterPhoneInitialInfo");
        Find<TextBox>(form, "FilterPhoneInitial").Text = "5 0";
        // The preview for "5 0" is five warning marks followed by CT.Current.PhoneInitial.
        Assert.Equal("⚠⚠⚠⚠⚠" + CT.Current.PhoneInitial, info.Text);
        // Choosing "+966" rewrites the initials to "50" in the box and in Cfg at once, without OK,
        // and changes the preview prefix.
        Find<ComboBox>(form, "PhoneFormat").SelectedItem = "+966";
        Assert.Equal("50", Find<TextBox>(form, "FilterPhoneInitial").Text);
        Assert.Equal("50", Session.Cfg.FilterPhoneInitial);
        Assert.Equal("50;]" + CT.Current.PhoneInitial, info.Text);
    }
}
