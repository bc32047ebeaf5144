using System.Security.Claims;

namespace ZenreTix.Security.Claims
{
    /// <summary>
    /// Builds the identities that a sign-in presents: a ticket or access token, or a user name with
    /// a password.
    /// </summary>
    public static class ClaimsIdentityHelper
    {
        private const string TicketPrefix = "7T:";
        private const string AccessTokenPrefix = "8A:";
        private const string ClaimTypeAccessToken = "http://schemes.zenretix.net/identity/8t_access_token";
        private const string ClaimTypeUserName = "http://schemes.zenretix.net/identity/user_name";
        private const string ClaimTypePassword = "http://schemes.zenretix.net/identity/password";

        /// <summary>
        /// True when the text is a session ticket ("7T:...") or an access token ("8A:...") rather
        /// than a user name.
        /// </summary>
        public static bool CanCreateIdentityFromToken(string token)
        {
            return token != null && (token.StartsWith(TicketPrefix) || token.StartsWith(AccessTokenPrefix));
        }

        /// <summary>
        /// An identity that signs in with the ticket or access token.
        /// </summary>
        public static ClaimsIdentity CreateTokenIdentity(string token)
        {
            var identity = new ClaimsIdentity();
            identity.AddClaim(new Claim(token != null && token.StartsWith(AccessTokenPrefix) ? ClaimTypeAccessToken : SoClaimsConstants.ClaimTypeTicket, token ?? string.Empty));
            return identity;
        }

        /// <summary>
        /// An identity that signs in with user name and password.
        /// </summary>
        public static ClaimsIdentity CreatePasswordIdentity(string userName, string password)
        {
            var identity = new ClaimsIdentity();
            identity.AddClaim(new Claim(ClaimTypeUserName, userName ?? string.Empty));
            identity.AddClaim(new Claim(ClaimTypePassword, password ?? string.Empty));
            return identity;
        }
    }
}
