using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Claims;

namespace ZenreTix.Security.Claims
{
    /// <summary>
    /// Lookups the identity resolvers and validators make on the identities a sign-in presents.
    /// </summary>
    public static class ClaimsIdentityEnumerableExtensions
    {
        /// <summary>
        /// The identities that carry at least one claim of the given type.
        /// </summary>
        public static IEnumerable<ClaimsIdentity> HavingClaimsOfClaimType(this IEnumerable<ClaimsIdentity> identities, string claimType)
            => (identities ?? Enumerable.Empty<ClaimsIdentity>()).Where(i => i != null && i.HasClaim(c => c.Type == claimType));

        /// <summary>
        /// Every claim of every identity, in order.
        /// </summary>
        public static IEnumerable<Claim> AllClaims(this IEnumerable<ClaimsIdentity> identities)
            => (identities ?? Enumerable.Empty<ClaimsIdentity>()).Where(i => i != null).SelectMany(i => i.Claims);

        /// <summary>
        /// The value of the first claim of the given type; false when there is none.
        /// </summary>
        public static bool TryGetValue(this IEnumerable<Claim> claims, string claimType, out string value)
        {
            value = claims?.FirstOrDefault(c => c.Type == claimType)?.Value;
            return value != null;
        }

        /// <summary>
        /// The value of the first claim of the given type as an integer (invariant culture, as
        /// <see cref="ClaimsIdentityBuilder"/> writes it); false when there is none or it is no integer.
        /// </summary>
        public static bool TryGetInt32Value(this IEnumerable<Claim> claims, string claimType, out int value)
        {
            value = 0;
            return claims.TryGetValue(claimType, out string text)
                && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// The value of the first claim of the given type as a date (round-trip format, as
        /// <see cref="ClaimsIdentityBuilder"/> writes it); false when there is none or it is no date.
        /// </summary>
        public static bool TryGetDateTimeValue(this IEnumerable<Claim> claims, string claimType, out DateTime value)
        {
            value = DateTime.MinValue;
            return claims.TryGetValue(claimType, out string text)
                && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out value);
        }
    }
}
