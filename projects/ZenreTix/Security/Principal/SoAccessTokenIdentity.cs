/*
 * Holds an authenticated CRM5 identity for an associate whose login came from an access token,
 * exposing that token as its single source and one provided credential. Everything is fixed at
 * construction and the properties only read it back.
 */
using System;
using System.IdentityModel.Tokens;
using System.Security.Principal;
using ZenreTix.CRM.Services;

namespace ZenreTix.Security.Principal
{
    [Serializable]
    class SoAccessTokenIdentity : ISoIdentity
    {
        private string _associate;
        private int _associateId;
        /// <summary>
        /// The token is not serialized, so Source is null on a deserialized copy while the name, id
        /// and credentials survive.
        /// </summary>
        [NonSerialized]
        private SecurityToken[] _source;
        private ProvidedCredential[] _providedCredentials;
        private string _name;

        public SoAccessTokenIdentity(int credId, string credentialType, string associate, int associateId, SoAccessTokenSecurityToken source)
        {
            _associate = associate;
            _associateId = associateId;
            _source = new[] { source };
            _name = associate;
            // The single credential records the given credential id and type, with the associate
            // as display name and the token's nonce as search name.
            _providedCredentials = new[] 
            { 
                new ProvidedCredential() { Type = credentialType, DisplayName = associate, SearchName = source.Nonce, CredentialId = credId } 
            };
        }

        public string Name
        {
            get { return _name; }
        }

        public string AuthenticationType
        {
            get { return SoAuthenticationType.ToString(); }
        }

        public bool IsAuthenticated
        {
            get { return true; }
        }

        /// <summary>
        /// Returns _name, which the constructor sets to the same associate string.
        /// </summary>
        public string Associate
        {
            get { return _name; }
        }

        public int AssociateId
        {
            get { return _associateId; }
        }

        public IIdentity InnerIdentity
        {
            get { return null; }
        }

        public SoAuthenticationType SoAuthenticationType
        {
            get { return SoAuthenticationType.CRM5; }
        }

        public SecurityToken[] Source
        {
            get { return _source; }
        }

        public ProvidedCredential[] ProvidedCredentials
        {
            get { return _providedCredentials; }
        }
    }
}
