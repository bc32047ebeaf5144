using System.IdentityModel.Tokens;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// A user name token whose user name is a session ticket ("7T:..."); it signs in again with
    /// the ticket and needs no password.
    /// </summary>
    public class SoCredentialsSecurityToken : UserNameSecurityToken
    {
        private const string TicketPrefix = "7T:";

        public SoCredentialsSecurityToken(string ticket)
            : base(ticket, null)
        {
        }

        /// <summary>
        /// True when the user name is a session ticket rather than a user's name.
        /// </summary>
        public static bool IsUserNameTicket(string userName)
        {
            return userName != null && userName.StartsWith(TicketPrefix, StringComparison.Ordinal);
        }
    }
}
