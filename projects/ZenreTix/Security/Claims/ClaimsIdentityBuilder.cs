using System;
using System.Globalization;
using System.Security.Claims;

namespace ZenreTix.Security.Claims
{
    /// <summary>
    /// Builds one claims identity of a given authentication type, claim by claim. Values are
    /// written invariantly: numbers as such, dates in round-trip form; null values are skipped.
    /// </summary>
    public sealed class ClaimsIdentityBuilder
    {
        private readonly ClaimsIdentity _identity;

        public ClaimsIdentityBuilder(string authenticationType)
        {
            _identity = new ClaimsIdentity(authenticationType);
        }

        public ClaimsIdentityBuilder AddClaim(string claimType, object value)
        {
            if (value == null)
                return this;

            string text;
            if (value is DateTime dateTime)
                text = dateTime.ToString("o", CultureInfo.InvariantCulture);
            else if (value is IFormattable formattable)
                text = formattable.ToString(null, CultureInfo.InvariantCulture);
            else
                text = value.ToString();

            _identity.AddClaim(new Claim(claimType, text));
            return this;
        }

        public ClaimsIdentity Build() => _identity;
    }

    /// <summary>
    /// Claim types of ZenreTix sign-in that the standard claim types lack.
    /// </summary>
    public static class ExtendedClaimTypes
    {
        /// <summary>
        /// The user name to sign in as; the same claim a password identity carries.
        /// </summary>
        public const string UserName = "http://schemes.zenretix.net/identity/user_name";

        /// <summary>
        /// The associate id of the user who impersonates the signed-in user.
        /// </summary>
        public const string ImpersonatingAssociateId = "http://schemes.zenretix.net/identity/impersonating_associate_id";
    }
}
