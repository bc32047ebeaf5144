namespace ZenreTix.Security.Claims
{
    /// <summary>
    /// Claim types of the identities that NetServer signs in.
    /// </summary>
    public static class SoClaimsConstants
    {
        /// <summary>
        /// A session ticket: the identity signs in with a ticket it got earlier.
        /// </summary>
        public const string ClaimTypeTicket = "http://schemes.zenretix.net/identity/ticket";
    }
}
