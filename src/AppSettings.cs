/*
 * Holds the user-editable options as a mutable bag of properties: credentials, a phone format and
 * an initial-digit filter, a flag about saving only entries that have a phone, a URL filter
 * string, and three Min/Max integer pairs for list, next-page and detail intervals. Each public
 * property is a plain get/set over a private field with no validation, so whatever is assigned is
 * returned unchanged. The constructor gives every property a default, with Username and Password
 * starting as empty strings rather than null.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class AppSettings
    {
        /// <summary>
        /// Each backing field carries DebuggerBrowsable Never, which hides it from debugger
        /// variable windows so only the matching property is listed; it has no effect at run time.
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
            get
            {
                return this.phoneFormat;
            }
            set
            {
                this.phoneFormat = value;
            }
        }

        public string FilterPhoneInitial
        {
            get
            {
                return this.filterPhoneInitial;
            }
            set
            {
                this.filterPhoneInitial = value;
            }
        }

        public string Username
        {
            get
            {
                return this.username;
            }
            set
            {
                this.username = value;
            }
        }

        /// <summary>
        /// Kept as a plain string in memory and returned exactly as stored; the class does no
        /// masking or encoding of it.
        /// </summary>
        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }

        /// <summary>
        /// Defaults to false in the constructor; the class only stores the flag and does not act on
        /// it.
        /// </summary>
        public bool IsSaveOnlyHasPhone
        {
            get
            {
                return this.isSaveOnlyHasPhone;
            }
            set
            {
                this.isSaveOnlyHasPhone = value;
            }
        }

        /// <summary>
        /// The three interval pairs (list, next page, detail) each default to 1 and 5. The setters
        /// do no range check, so nothing here guarantees Min is at most Max or that either is
        /// positive; code reading a pair gets whatever was assigned.
        /// </summary>
        public int IntervalListMin
        {
            get
            {
                return this.intervalListMin;
            }
            set
            {
                this.intervalListMin = value;
            }
        }

        public int IntervalListMax
        {
            get
            {
                return this.intervalListMax;
            }
            set
            {
                this.intervalListMax = value;
            }
        }

        public int IntervalNextPageMin
        {
            get
            {
                return this.intervalNextPageMin;
            }
            set
            {
                this.intervalNextPageMin = value;
            }
        }

        public int IntervalNextPageMax
        {
            get
            {
                return this.intervalNextPageMax;
            }
            set
            {
                this.intervalNextPageMax = value;
            }
        }

        public int IntervalDetailMin
        {
            get
            {
                return this.intervalDetailMin;
            }
            set
            {
                this.intervalDetailMin = value;
            }
        }

        public int IntervalDetailMax
        {
            get
            {
                return this.intervalDetailMax;
            }
            set
            {
                this.intervalDetailMax = value;
            }
        }

        /// <summary>
        /// Stored as one string; any splitting into several URLs is left to the code that reads it.
        /// </summary>
        public string FilterUrls
        {
            get
            {
                return this.filterUrls;
            }
            set
            {
                this.filterUrls = value;
            }
        }

        /// <summary>
        /// Sets every property in turn: credentials start empty, each interval pair starts at 1 and
        /// 5, and the flag starts false.
        /// </summary>
        public AppSettings()
        {
            this.Username = "";
            this.Password = "";
            // PhoneFormat, FilterPhoneInitial and FilterUrls take their defaults from
            // Module1.SERT, called with a string and an integer key, so their actual values are
            // only known at run time.
            this.PhoneFormat = Module1.SERT("Bdup\u007F19:#%(8", 723189777);
            this.FilterPhoneInitial = Module1.SERT("˿", 1079640774);
            this.IsSaveOnlyHasPhone = false;
            this.IntervalListMin = 1;
            this.IntervalListMax = 5;
            this.IntervalNextPageMin = 1;
            this.IntervalNextPageMax = 5;
            this.IntervalDetailMin = 1;
            this.IntervalDetailMax = 5;
            this.FilterUrls = Module1.SERT("", 2130959962);
        }
    }
}
