/*
 * Holds every text shown to the user as a settable string property, and keeps one shared instance
 * in Current. The tests find the options dialog's caption, its tab and label texts and the end of
 * its phone-initial preview in that shared instance.
 */
namespace Obsalin
{
    /// <summary>
    /// The texts shown to the user. Current holds the English ones.
    /// </summary>
    public class CT
    {
        /// <summary>
        /// Settable, so an instance holding other texts can replace the English one for every later
        /// reader.
        /// </summary>
        public static CT Current { get; set; } = new CT();

        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone number";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Get list";
        public string GetDetail { get; set; } = "Get detail";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs";
        public string ResetDefault { get; set; } = "Reset to default";
        /// <summary>
        /// Ends the filters tab's phone-initial preview label, after the part built from the typed
        /// initials.
        /// </summary>
        public string PhoneInitial { get; set; } = "phone initial";
    }
}
