/*
 * Represents an associate who signed in with a single OIDC token. The token supplies the inner
 * identity and is kept as the only source, and one provided credential records the credential id,
 * the type, the user name and the token's CentralSuperId as the search name. The identity always
 * reports itself as authenticated, with the associate name as Name and SoOidc as the
 * authentication type.
 */
using System;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using ZenreTix.CRM;
using ZenreTix.CRM.Security;
using ZenreTix.Security;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Services;

namespace ZenreTix.Security.Principal {
    public class OidcSoIdentity : ISoIdentity {


        /// <summary>
        /// Marked NonSerialized, so serializers that honour the attribute skip the token.
        /// </summary>
        [NonSerialized]
        private OidcSecurityToken[] _source;        // it's transient, and expired tokens cannot be re-hydrated

        private ProvidedCredential[] _providedCredentials;

        public string Associate { get; }

        public int AssociateId { get; }
        public IIdentity InnerIdentity { get; }
        public SoAuthenticationType SoAuthenticationType { get => SoAuthenticationType.SoOidc; }
        public SecurityToken[] Source {
            get {
                return _source;
            }
        }

        public ProvidedCredential[] ProvidedCredentials => _providedCredentials;

        public OidcSoIdentity(int credId, string credentialType, int associateId, string associateName, string userName, OidcSecurityToken token) {

            AssociateId = associateId;
            Associate = associateName;
            InnerIdentity = token.Identity;
            _source = new[] { token };
            // Exactly one provided credential is created, matching the single token in _source.
            _providedCredentials = new[] { new ProvidedCredential()
                {
                    Type = credentialType,
                    DisplayName = userName,
                    SearchName = token.CentralSuperId,
                    CredentialId = credId
                }
            };
        }

        #region Implements IIdentity

        public string Name {
            get { return Associate; }
        }

        public string AuthenticationType {
            get { return this.SoAuthenticationType.ToString(); }
        }

        public bool IsAuthenticated {
            get { return true; }
        }

        #endregion
    }
}
