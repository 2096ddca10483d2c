/*
 * The texts in use by the forms, in English; CT.Current is the set they read.
 */
namespace Obsalin
{
    /// <summary>
    /// Holds the English caption texts of the forms. Forms read them through CT.Current when they
    /// set their captions, so a changed text reaches a form only when that form sets its captions
    /// again, as FrmWasaltCom does in TranslateForm and ShowData.
    /// </summary>
    public class CT
    {
        /// <summary>
        /// Static and settable: all forms share this one instance, and assigning another set swaps
        /// every text at once for the next read.
        /// </summary>
        public static CT Current { get; set; } = new CT();

        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only sellers with a phone";
        public string Interval { get; set; } = "Intervals";
        public string GetList { get; set; } = "Read list";
        public string NextPage { get; set; } = "Next page";
        public string GetDetail { get; set; } = "Read detail";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs (comma separated)";
        public string ResetDefault { get; set; } = "Reset to default";
        public string PhoneInitial { get; set; } = " : phone initials that are hidden";
        public string Keyword { get; set; } = "Keyword";
        public string Category { get; set; } = "Category";
        public string TargetLimit { get; set; } = "Target limit";
        /// <summary>
        /// Inserted, Updated and Ignored label the three counters that FrmWasaltCom.ShowData
        /// writes.
        /// </summary>
        public string Inserted { get; set; } = "Inserted";
        public string Updated { get; set; } = "Updated";
        public string Ignored { get; set; } = "Ignored";
    }
}
