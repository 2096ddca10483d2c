/*
 * Provides a settings dialog that loads the session's configuration into its controls, writes the
 * edited values back into Session.Cfg and can reset the controls to a new AppSettings. Load calls
 * SetCfg while SdhInit is still false, so control-change handlers fired during filling skip the
 * phone-prefix preview; it then enables them and builds the preview once. The phone format, the
 * phone-only check box and the phone-prefix preview write to Session.Cfg as soon as their controls
 * change, while OK writes the rest and stamps LastUpdate. Its texts come from CT.Current through
 * TranslateForm, which the constructor applies once.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmWasaltComSetting : UIEditForm
    {
        /// <summary>
        /// The shared session whose Cfg this dialog both reads and changes directly.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls; while false, the prefix and format
        /// handlers do not rebuild the preview.
        /// </summary>
        private bool SdhInit = false;
        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblDash1;
        private UITextBox IntervalListMax;
        private UILabel LblDash2;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblDash3;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        /// <summary>
        /// Matches the tab backgrounds to the form, adds itself to App.TranslateForms and applies
        /// the current language once.
        /// </summary>
        public FrmWasaltComSetting(AppSession session)
        {
            this.InitializeComponent();
            Session = session;

            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            App.TranslateForms.Add(this);
            TranslateForm();
        }
        /// <summary>
        /// Writes the format into the shared config as soon as the selection changes, not only when
        /// OK is pressed.
        /// </summary>
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }
        /// <summary>
        /// The order matters: filling with SdhInit false keeps the handlers quiet, and the single
        /// preview afterwards sees every control already set.
        /// </summary>
        private void FrmWasaltComSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }
        /// <summary>
        /// Only the controls are reset; the phone format, check box and prefix handlers still write
        /// their new values to the config when those controls change.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            SetCfg(new AppSettings());
        }
        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        /// <summary>
        /// idx tags the log line with the stage that failed: 0 while copying the phone fields, 2
        /// while filling defaults and checking numbers, 3 while saving.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int idx = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                idx = 2;
                // Blank boxes get defaults before parsing, so an empty list minimum is saved as 35
                // instead of failing.
                if (IntervalListMin.Text == "") IntervalListMin.Text = "35";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "65";
                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "25";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "45";
                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "20";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "30";

                // One trailing comma is dropped, so "a,b," is saved as "a,b"; a second trailing
                // comma would remain.
                if (FilterUrls.Text.Right(1) == ",") FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);
                // Every interval is read before the first is saved, so a value that is not a number saves none of them.
                foreach (var box in new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax }) Convert.ToInt32(box.Text);

                idx = 3;
                Session.Cfg.Username = Username.Text;
                // The password is kept in encrypted form; SetCfg reverses it with DecryptRSA to
                // show it again.
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;

                // Reached only when every earlier step succeeded, so a failed save leaves
                // LastUpdate unchanged.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug($"FrmWasaltComSetting.btnOK_Click({idx}) exception: {ex.Message}");
                // The dialog stays open, so the value can be corrected or the dialog cancelled.
                DialogResult = DialogResult.None;
            }
        }
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }
        /// <summary>
        /// Copies cfg into the controls; the password box starts blank and is filled only when cfg
        /// holds a stored password.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (!string.IsNullOrEmpty(cfg.Password))
            {
                Password.Text = cfg.Password.DecryptRSA("");
            }

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }
        /// <summary>
        /// Sets every visible text from CT.Current; the title, the options tab and the options
        /// label share co.Options, and the three seconds labels share co.Seconds.
        /// </summary>
        public void TranslateForm()
        {
            var co = CT.Current;

            Text = co.Options;

            TabOptions.Text = co.Options;
            TabFilters.Text = co.Filters;
            LblLogin.Text = co.Login;
            LblUsername.Text = co.Username;
            LblPassword.Text = co.Password;
            LblOptions.Text = co.Options;
            IsSaveOnlyHasPhone.Text = co.IsSaveOnlyHasPhone;
            LblInterval.Text = co.Interval;
            LblIntervalList.Text = co.GetList;
            LblIntervalNextPage.Text = co.NextPage;
            LblIntervalDetail.Text = co.GetDetail;
            LblSecond1.Text = co.Seconds;
            LblSecond2.Text = co.Seconds;
            LblSecond3.Text = co.Seconds;
            LblFilterUrls.Text = co.FilterBlockedUrls;
            BtnReset.Text = co.ResetDefault;
        }
        /// <summary>
        /// Strips spaces from the prefix box, saves it to the config, then builds a preview: the
        /// part of the format between its two markers becomes a prefix, the entered text is split
        /// on ";[;[", and each piece becomes prefix + piece + ";]", joined by ";[". For prefix "P"
        /// and text "A;[;[B" the result is "PA;];[PB;]".
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            // This placeholder is shown when the format or the prefix is empty, or when building
            // the preview throws.
            string result = "⚠⚠⚠⚠⚠";

            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(" ", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var parent = PhoneFormat.Text.GetBetween("filter_phone_hides(];[", "];]services.default[");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        var p1 = FilterPhoneInitial.Text.Split(";[;[", StringSplitOptions.None);
                        var p2 = new List<string>();
                        foreach (var ps in p1)
                        {
                            p2.Add(parent + ps + ";]");
                        }
                        result = String.Join(";[", p2);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("SetFilterPhoneInitial() exception: " + ex.Message);
            }

            // The localized phone-prefix text is appended to whatever result was reached.
            FilterPhoneInitialInfo.Text = result + CT.Current.PhoneInitial;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, before the base
            // form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
