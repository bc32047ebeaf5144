using System.Collections.Generic;
using System.Globalization;
using System.Security.Claims;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// The associate an identity resolver found, turned into the claims of the resolved identity
    /// under the short claim names.
    /// </summary>
    public class NSIdentityClaimValues
    {
        public int AssociateId { get; set; }

        public string Associate { get; set; }

        /// <summary>
        /// An identity of the given authentication type (so it counts as authenticated) with the
        /// associate claims followed by the additional claims.
        /// </summary>
        public ClaimsIdentity GetClaimsIdentity(string authenticationType, params Claim[] additionalClaims)
        {
            var claims = new List<Claim>
            {
                new Claim(ShortClaimNames.AssociateId, AssociateId.ToString(CultureInfo.InvariantCulture)),
                new Claim(ShortClaimNames.Associate, Associate ?? string.Empty),
            };
            claims.AddRange(additionalClaims ?? new Claim[0]);
            return new ClaimsIdentity(claims, authenticationType, ShortClaimNames.Associate, null);
        }
    }
}
