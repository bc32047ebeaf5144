/*
 * Represents an authenticated CRM5 identity built from a credentials token, carrying the
 * associate, its id, the provided credentials and the token's user name. It is serializable but
 * the token itself is not, so the user name is copied out at construction.
 */
using System;
using System.IdentityModel.Tokens;
using System.Security.Principal;
using ZenreTix.CRM.Services;

namespace ZenreTix.Security.Principal
{
    [Serializable]
    public class SoCredentialsIdentity : ISoIdentity
    {
        private string _associate;
        private int _associateId;
        [NonSerialized]
        private SoCredentialsSecurityToken _source;
        private ProvidedCredential[] _providedCredentials;
        private string _creds;

        /// <summary>
        /// Source must not be null, since its UserName is read here; the credentials array is kept
        /// as passed.
        /// </summary>
        internal SoCredentialsIdentity(string associate, int associateId, SoCredentialsSecurityToken source, 
            ProvidedCredential[] providedCredentials)
        {
            _associate = associate;
            _associateId = associateId;
            _source = source;
            _creds = _source.UserName;
            _providedCredentials = providedCredentials;
        }

        /// <summary>
        /// Gives the user name captured from the token, which stays available after
        /// deserialization.
        /// </summary>
        public string Credentials
        {
            get { return _creds; }
        }

        public string Associate
        {
            get { return _associate; }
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

        /// <summary>
        /// Wraps the stored token in a new one-element array on every call; after deserialization
        /// that element is null.
        /// </summary>
        public SecurityToken[] Source
        {
            get { return new []{_source}; }
        }

        public ProvidedCredential[] ProvidedCredentials
        {
            get { return _providedCredentials; }
        }

        public string AuthenticationType
        {
            get { return SoAuthenticationType.ToString(); }
        }

        public bool IsAuthenticated
        {
            get { return true; }
        }

        public string Name
        {
            get { return _associate; }
        }
    }
}
