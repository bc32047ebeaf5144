using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IdentityModel.Tokens;
using System.Security.Claims;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// A sign-in through the central OpenID Connect service: the identity it issued, carrying the
    /// user's central id, the candidate identifier stored in the credentials row and the user name.
    /// </summary>
    public sealed class OidcSecurityToken : SecurityToken
    {
        private readonly string _id = SecurityUniqueId.Create().Value;
        private readonly DateTime _validFrom;
        private readonly DateTime _validTo;

        public OidcSecurityToken(ClaimsIdentity identity, DateTime validFrom, DateTime validTo)
        {
            Identity = identity ?? throw new ArgumentNullException(nameof(identity));
            _validFrom = validFrom;
            _validTo = validTo;
        }

        public ClaimsIdentity Identity { get; }

        /// <summary>
        /// The user's id in the central service.
        /// </summary>
        public string CentralSuperId => Identity.FindFirst(ShortClaimNames.SuperId)?.Value;

        /// <summary>
        /// The identifier the credentials row of the user is searched by.
        /// </summary>
        public string UserCandidateIdentifier => Identity.FindFirst(ShortClaimNames.SuperIdUserCandidateIdentifier)?.Value;

        public string UserName => Identity.FindFirst(ShortClaimNames.UserName)?.Value ?? Identity.Name;

        public override string Id => _id;

        public override ReadOnlyCollection<SecurityKey> SecurityKeys => new ReadOnlyCollection<SecurityKey>(new List<SecurityKey>());

        public override DateTime ValidFrom => _validFrom;

        public override DateTime ValidTo => _validTo;
    }
}
