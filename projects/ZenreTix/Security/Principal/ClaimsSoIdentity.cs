using System;
using System.IdentityModel.Tokens;
using System.Security.Claims;
using System.Security.Principal;
using ZenreTix.CRM.Services;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// The identity a claims-based identity resolver returned, seen as the <see cref="ISoIdentity"/>
    /// that <see cref="SoLocalPrincipal"/> authorizes: associate, associate id and the credential
    /// that was used are read from the resolved claims.
    /// </summary>
    [Serializable]
    public sealed class ClaimsSoIdentity : ISoIdentity
    {
        public ClaimsSoIdentity(ClaimsIdentity claimsIdentity)
        {
            ClaimsIdentity = claimsIdentity ?? throw new ArgumentNullException(nameof(claimsIdentity));
        }

        /// <summary>
        /// The resolved identity as the resolver returned it.
        /// </summary>
        public ClaimsIdentity ClaimsIdentity { get; }

        public string Associate => ClaimsIdentity.FindFirst(ShortClaimNames.Associate)?.Value;

        public int AssociateId => int.TryParse(ClaimsIdentity.FindFirst(ShortClaimNames.AssociateId)?.Value, out int id) ? id : 0;

        public IIdentity InnerIdentity => ClaimsIdentity;

        public SoAuthenticationType SoAuthenticationType
            => ClaimsIdentity.AuthenticationType == "ActiveDirectory" ? SoAuthenticationType.Windows : SoAuthenticationType.CRM5;

        public SecurityToken[] Source => new SecurityToken[0];

        /// <summary>
        /// The credential row the resolver matched, when it gave its id.
        /// </summary>
        public ProvidedCredential[] ProvidedCredentials
            => int.TryParse(ClaimsIdentity.FindFirst(ShortClaimNames.CredentialsId)?.Value, out int credId)
                ? new[] { new ProvidedCredential { Type = ClaimsIdentity.AuthenticationType, DisplayName = Associate, SearchName = Associate, CredentialId = credId } }
                : new ProvidedCredential[0];

        public string AuthenticationType => ClaimsIdentity.AuthenticationType;

        public bool IsAuthenticated => ClaimsIdentity.IsAuthenticated;

        public string Name => Associate;
    }
}
