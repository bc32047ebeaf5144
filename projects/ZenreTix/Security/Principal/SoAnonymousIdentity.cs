/*
 * Identity for an unauthenticated session built from an anonymous security token. It stores the
 * associate name and id, keeps the token as its only source, and exposes one provided credential
 * named after the token's user name. SoAuthenticationType reports Unauthenticated, while
 * IsAuthenticated returns true.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.IdentityModel.Tokens;
using System.Security.Principal;
using ZenreTix.CRM.Services;


namespace ZenreTix.Security.Principal
{
    public class SoAnonymousIdentity : ISoIdentity
    {
        string _associate;
        int _associateId;
        /// <summary>
        /// Kept out of serialization, so a deserialized instance has no source tokens.
        /// </summary>
        [NonSerialized]
        SecurityToken[] _source;
        string _name;
        ProvidedCredential[] _providedCredentials;

        internal SoAnonymousIdentity(int credId, string associate, int associateId, SoAnonymousSecurityToken source)
        {
            _associate = associate;
            _associateId = associateId;
            _source = new SecurityToken[] { source };
            _name = "CRM5\\" + ((UserNameSecurityToken)source).UserName;

            _providedCredentials = new ProvidedCredential[]{
                new ProvidedCredential(){
                     CredentialId = credId,
                     SearchName = _name,
                     DisplayName = _name,
                     Type = "CRM5/PASSWORD" }};
        }

        public String Associate
        {
            get
            {
                return _associate;
            }
        }
        
        public int AssociateId
        {
            get
            {
                return _associateId;
            }
        }

        /// <summary>
        /// No underlying identity is wrapped, so this returns null.
        /// </summary>
        public IIdentity InnerIdentity
        {
            get { return null; }
        }

        // from ISoIdentity
        public SoAuthenticationType SoAuthenticationType
        {
            get
            {
                return SoAuthenticationType.Unauthenticated;
            }
        }

        // from ISoIdentity
        public SecurityToken[] Source
        {
            get
            {
                return _source;
            }
        }

        // from ISoIdentity
        public ProvidedCredential[] ProvidedCredentials
        {
            get { return _providedCredentials; }
        }

        public string AuthenticationType
        {
            get { return SoAuthenticationType.ToString(); }
        }

        /// <summary>
        /// Returns true even though the authentication type is Unauthenticated, so callers that
        /// check only this flag treat the identity as signed in.
        /// </summary>
        public bool IsAuthenticated
        {
            get { return true; }
        }

        public string Name
        {
            get { return _name; }
        }
    }
}
