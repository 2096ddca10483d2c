/*
 * Holds the application's settings as one mutable object: login credentials, phone format and
 * filter text, a save flag, three integer Min/Max interval pairs, and URL filter text. The
 * constructor gives every property a starting value, so a new instance never has null strings.
 * Each property is a plain get/set over its own private field, with no checks or change notices.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class AppSettings
    {
        /// <summary>
        /// Credentials start empty, the flag starts false, and each of the three interval pairs
        /// starts at Min 1 and Max 5.
        /// </summary>
        public AppSettings()
        {
            this.Username = "";
            this.Password = "";
            // The three default strings for PhoneFormat, FilterPhoneInitial and FilterUrls come
            // from Module1.SERT, each called with a string and an integer.
            this.PhoneFormat = Module1.SERT("", 285325561);
            this.FilterPhoneInitial = Module1.SERT("隩", 1494980241);
            this.IsSaveOnlyHasPhone = false;
            this.IntervalListMin = 1;
            this.IntervalListMax = 5;
            this.IntervalNextPageMin = 1;
            this.IntervalNextPageMax = 5;
            this.IntervalDetailMin = 1;
            this.IntervalDetailMax = 5;
            this.FilterUrls = Module1.SERT("", 1937739360);
        }

        /// <summary>
        /// DebuggerBrowsableState.Never hides each backing field from debugger variable windows, so
        /// each value is listed once, under its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string phoneFormat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string filterPhoneInitial;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string username;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string password;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isSaveOnlyHasPhone;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalListMin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalListMax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalNextPageMin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalNextPageMax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalDetailMin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalDetailMax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string filterUrls;

        public string PhoneFormat
        {
            get => this.phoneFormat;
            set => this.phoneFormat = value;
        }

        public string FilterPhoneInitial
        {
            get => this.filterPhoneInitial;
            set => this.filterPhoneInitial = value;
        }

        public string Username
        {
            get => this.username;
            set => this.username = value;
        }

        public string Password
        {
            get => this.password;
            set => this.password = value;
        }

        /// <summary>
        /// The save flag starts false in the constructor, so a new instance does not restrict
        /// saving to entries with a phone.
        /// </summary>
        public bool IsSaveOnlyHasPhone
        {
            get => this.isSaveOnlyHasPhone;
            set => this.isSaveOnlyHasPhone = value;
        }

        /// <summary>
        /// No setter ties a Min to its Max: setting IntervalListMin to 7 while IntervalListMax
        /// stays 5 is stored as given, as are zero and negative values.
        /// </summary>
        public int IntervalListMin
        {
            get => this.intervalListMin;
            set => this.intervalListMin = value;
        }

        public int IntervalListMax
        {
            get => this.intervalListMax;
            set => this.intervalListMax = value;
        }

        public int IntervalNextPageMin
        {
            get => this.intervalNextPageMin;
            set => this.intervalNextPageMin = value;
        }

        public int IntervalNextPageMax
        {
            get => this.intervalNextPageMax;
            set => this.intervalNextPageMax = value;
        }

        public int IntervalDetailMin
        {
            get => this.intervalDetailMin;
            set => this.intervalDetailMin = value;
        }

        public int IntervalDetailMax
        {
            get => this.intervalDetailMax;
            set => this.intervalDetailMax = value;
        }

        /// <summary>
        /// FilterUrls is kept as one string; its format is set by the code that reads it.
        /// </summary>
        public string FilterUrls
        {
            get => this.filterUrls;
            set => this.filterUrls = value;
        }
    }
}
