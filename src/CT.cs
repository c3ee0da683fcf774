/*
 * Holds the interface texts as read-only string properties, each set to a fixed English value, and
 * reaches them through one shared instance.
 */
namespace Obsalin
{
    /// <summary>
    /// The texts of the user interface in the current language.
    /// </summary>
    public class CT
    {
        /// <summary>
        /// Created once when the class is first used, so every reader of CT.Current gets the same
        /// object and the same texts.
        /// </summary>
        public static CT Current { get; } = new CT();

        public string Options { get; } = "Options";
        public string Filters { get; } = "Filters";
        public string Login { get; } = "Login";
        public string Username { get; } = "Username";
        public string Password { get; } = "Password";
        public string IsSaveOnlyHasPhone { get; } = "Save only leads that have a phone";
        public string Interval { get; } = "Interval";
        public string GetList { get; } = "Get list";
        public string GetDetail { get; } = "Get detail";
        public string NextPage { get; } = "Next page";
        public string Seconds { get; } = "seconds";
        public string FilterBlockedUrls { get; } = "Blocked URLs";
        public string ResetDefault { get; } = "Reset to default";
        public string PhoneInitial { get; } = "phone initials";
    }
}
